/*
 * Tests the System tab against the server: login and logout, the check of each login field, and
 * the saved masters, including what selecting, editing and removing one does. It also covers
 * sending the server settings, which restarts the server and needs a new login, and the check of
 * each setting before it is sent. The reflector list, restart and the command line are tested too.
 * Masters are written and read back through Parameters around each MainFrm and looked up by
 * MasterKey.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IPSCServerControl.Tests
{
    public class SystemTabTests : FormTest
    {
        [Fact]
        public void Login_fills_the_master_group_saves_a_second_master_keeps_online_and_logs_out()
        {
            // A master saved under key "master" exists before login, so the typed master must be
            // stored next to it.
            Parameters masters = new Parameters();
            masters.Add(new Parameter { MasterKey = "master", MasterIP = "127.0.0.2", MasterNAME = "Home", ClientID = 2629001 });
            masters.WriteParameters();
            Call(form, "LoadParameters");    // as at the start
            // Index -1 makes the master in the box a typed one, not one chosen from the saved
            // list.
            F<ComboBox>("comboBoxMASTERIP").SelectedIndex = -1;    // a new master typed in
            Login();

            Assert.Equal("Logout", F<Button>("buttonLOGIN").Text);
            // The test sets none of these values; they arrive with the login.
            Assert.Equal(2620001, F<NumericUpDown>("numericMASTERID").Value);
            Assert.Equal(62031, F<NumericUpDown>("numericCLIENTREPEATERPORT").Value);
            Assert.Equal("ABCDEF0123", F<TextBox>("textBoxCLIENTPASSWORT").Text);
            Assert.Equal("sysop@example.org", F<TextBox>("textBoxSYSOPEMAIL").Text);
            Assert.Equal(8085, F<NumericUpDown>("numericUpDownGPS_PORT").Value);
            Assert.True(F<CheckBox>("checkBoxMMDVMDMO").Checked);
            // The new master is saved under master1, and the entry under master keeps its own
            // client ID.
            Parameter saved = Parameters.ReadParameters()["master1"];
            Assert.Equal(new object[] { "127.0.0.1", "Test", 2620099 }, new object[] { saved.MasterIP, saved.MasterNAME, saved.ClientID });
            Assert.Equal(2629001, Parameters.ReadParameters()["master"].ClientID);

            // PING every 5 s, PONG OK REG keeps it online
            Wait(6500);
            // 6.5 s covers at least one PING at the 5 s pace.
            Assert.True(F<int>("PINGcount") < 5);
            Assert.Equal("ONLINE", F<Label>("labelMASTERAKTIV").Text);
            Assert.Equal(Color.Green, F<Label>("labelMASTERAKTIV").BackColor);

            Click("buttonLOGIN");
            Assert.Equal("Login", F<Button>("buttonLOGIN").Text);
            Assert.Equal("OFFLINE", F<Label>("labelMASTERAKTIV").Text);
            Assert.Null(F<UdpService>("udp_service"));
            Assert.Null(Get<System.Net.IPEndPoint>(server, "client"));    // LOGOUT reached the master logged in
        }

        [Fact]
        public void Login_asks_for_each_field_and_a_wrong_password_gives_the_button_back()
        {
            // Each click has one more field filled, so each shows the message for the first
            // missing field: IP, then name, then client ID, then password.
            Click("buttonLOGIN");
            F<ComboBox>("comboBoxMASTERIP").Text = "127.0.0.1";
            Click("buttonLOGIN");
            F<TextBox>("textBoxMASTERNAME").Text = "Test";
            Click("buttonLOGIN");
            F<NumericUpDown>("numericCLIENTID").Value = 2620099;
            Click("buttonLOGIN");
            Assert.Equal(new[] { "IPSC2 MASTER IP required", "NAME required", "CLIENT ID required", "PASSWORD required" }, Messages);
            // No UDP service is started while any field is missing.
            Assert.Null(F<UdpService>("udp_service"));

            F<TextBox>("textBoxMASTERPASSWORT").Text = "wrong";
            Click("buttonLOGIN");
            // With all fields given, the service starts even with a wrong password; the fault only
            // comes back from the server.
            Assert.NotNull(F<UdpService>("udp_service"));
            Pump(() => F<TextBox>("textBoxMonitor").Text.Contains("LOGIN: fault"));
            Assert.True(F<Button>("buttonLOGIN").Enabled);
            Assert.False(F<bool>("bLogin"));
            // The monitor holds just this line, which begins with CRLF.
            Assert.Equal("\r\nLOGIN: fault", F<TextBox>("textBoxMonitor").Text);
        }

        [Fact]
        public void A_chosen_master_fills_name_and_id_changes_are_saved_and_minus_removes_it()
        {
            // The shared form is closed before the master file is rewritten; two new windows read
            // that file instead.
            form.Close();
            Parameters masters = new Parameters();
            masters.Add(new Parameter { MasterKey = "master", MasterIP = "127.0.0.2", MasterNAME = "Alpha", ClientID = 2620098 });
            masters.Add(new Parameter { MasterKey = "master1", MasterIP = "127.0.0.1", MasterNAME = "Beta", ClientID = 2620097 });
            masters.Add(new Parameter { MasterKey = "master2", MasterIP = "127.0.0.3", MasterNAME = "Delta", ClientID = 2620095 });
            masters.WriteParameters();

            using (MainFrm second = new MainFrm())
            {
                second.Show();
                Application.DoEvents();
                ComboBox combo = Get<ComboBox>(second, "comboBoxMASTERIP");
                // Three saved masters give three entries, and the one under key master is selected
                // at start.
                Assert.Equal(3, combo.Items.Count);
                Assert.Equal("Alpha", (combo.SelectedItem as ComboParamater)?.NAME);
                combo.SelectedIndex = 1;
                Assert.Equal("Beta", Get<TextBox>(second, "textBoxMASTERNAME").Text);
                Assert.Equal(2620097, Get<NumericUpDown>(second, "numericCLIENTID").Value);
                // The entry text is the name, three spaces, then the IP in brackets.
                Assert.Equal("Beta   (127.0.0.1)", ((ComboParamater)combo.Items[1]).IP_NAME);

                // what the next login saves
                Get<TextBox>(second, "textBoxMASTERNAME").Text = "Gamma";
                Get<NumericUpDown>(second, "numericCLIENTID").Value = 2620096;
                Get<TextBox>(second, "textBoxMASTERPASSWORT").Text = "dmrplus";
                // The name and ID typed for a saved master are written under that master's own
                // key, master1, by this login and logout.
                Get<Button>(second, "buttonLOGIN").PerformClick();
                Pump(() => Get<bool>(second, "bLogin"));
                Assert.True(Get<bool>(second, "bLogin"));
                Get<Button>(second, "buttonLOGIN").PerformClick();
                Parameter saved = Parameters.ReadParameters()["master1"];
                Assert.Equal(new object[] { "Gamma", 2620096 }, new object[] { saved.MasterNAME, saved.ClientID });

                combo.SelectedIndex = 0;
                // Removing the first master selects the next one, and the name field follows it.
                Get<Button>(second, "buttonRemoveIP").PerformClick();
                Assert.Equal(2, combo.Items.Count);
                Assert.Equal("Gamma", (combo.SelectedItem as ComboParamater)?.NAME);
                Assert.Equal("Gamma", Get<TextBox>(second, "textBoxMASTERNAME").Text);
                second.Close();
            }

            Parameters read = Parameters.ReadParameters();
            // The keys are renumbered: Gamma, once master1, is now master, and Delta moves from
            // master2 to master1.
            Assert.Equal(new[] { "master", "master1" }, read.ParameterArray.Select(p => p.MasterKey));
            Assert.Equal("Gamma", read["master"].MasterNAME);
            using (MainFrm third = new MainFrm())
            {
                third.Show();
                Application.DoEvents();
                // A new window opens on the first saved master, now Gamma.
                Assert.Equal("Gamma", Get<TextBox>(third, "textBoxMASTERNAME").Text);
                third.Close();
            }
        }

        [Fact]
        public void Save_sends_the_settings_and_the_email_restarts_and_the_next_login_shows_them()
        {
            Login();
            F<NumericUpDown>("numericMASTERID").Value = 2620002;
            F<CheckBox>("checkBoxDATABASE").Checked = true;
            F<TextBox>("textBoxGPS_USER").Text = "aprs";
            F<NumericUpDown>("numericDEFAULTUSERID").Value = 2629999;
            F<TextBox>("textBoxSYSOPEMAIL").Text = "New@Example.org";
            F<TextBox>("textBoxServerName").Text = "Renamed";
            Click("buttonSEND");
            // Sending restarts the server and logs the form out, as the Login caption shows.
            Assert.Equal(new[] { "Please wait 15 sec. - IPSC2 Server restaring - LOGIN again" }, Messages);
            Assert.Equal("Login", F<Button>("buttonLOGIN").Text);

            F<TextBox>("textBoxMASTERPASSWORT").Text = "dmrplus";
            Click("buttonLOGIN");
            Pump(() => F<bool>("bLogin"));
            Assert.Equal(2620002, F<NumericUpDown>("numericMASTERID").Value);
            Assert.True(F<CheckBox>("checkBoxDATABASE").Checked);
            Assert.Equal("aprs", F<TextBox>("textBoxGPS_USER").Text);
            Assert.Equal(2629999, F<NumericUpDown>("numericDEFAULTUSERID").Value);
            // The address comes back in lower case.
            Assert.Equal("new@example.org", F<TextBox>("textBoxSYSOPEMAIL").Text);
            Assert.Equal("Renamed", F<TextBox>("textBoxServerName").Text);
        }

        [Fact]
        public void Save_checks_email_password_link_name_addresses_and_peer_password()
        {
            Login();
            Messages.Clear();
            // Each field in turn is set to its wrong value, sent and put back, so each click fails
            // on one field only; SYSOPEMAIL and PLUSIP are each tried twice.
            string[] fields = { "textBoxSYSOPEMAIL", "textBoxSYSOPEMAIL", "textBoxSYSOPPassword", "textBoxServerName", "textBoxPLUSIP",
                                "textBoxPLUSIP", "textBoxGPS_IP", "textBoxCLIENTPASSWORT" };
            string[] wrong = { "", "nomail", "", "", "1.2.3", "1.2.3.999", "gps", "XYZ" };
            for (int i = 0; i < fields.Length; i++)
            {
                string good = F<TextBox>(fields[i]).Text;
                F<TextBox>(fields[i]).Text = wrong[i];
                Click("buttonSEND");
                F<TextBox>(fields[i]).Text = good;
            }
            // Eight refused sends give eight messages.
            Assert.Equal(8, Messages.Count);
            Assert.Equal(new[] { "EMail required", "EMail wrong format", "Password required", "Server Linkname required", "IP wrong format" },
                         Messages.Take(5));
            // The GPS address "gps" fails as an IP too.
            Assert.Equal("IP wrong format", Messages[6]);
            Assert.Equal("Passwort nur Zeichen 0-9 && A-F", Messages[7]);
            // Refused sends leave the login in place.
            Assert.True(F<bool>("bLogin"));
        }

        [Fact]
        public void Login_loads_the_reflectors_and_restart_logs_out()
        {
            Login();
            var reflectors = F<System.Collections.Generic.Dictionary<int, string>>("reflectors");
            Assert.Equal(new[] { 0, 4000, 4012, 4190, 4280 }, reflectors.Keys);
            // Each value is the number, a space and the reflector's name.
            Assert.Equal("4012 DL Multimode", reflectors[4012]);

            Click("buttonRestart");
            Assert.Equal(new[] { "Please wait 15 sec. - IPSC2 Server restaring - LOGIN again" }, Messages);
            // Restart gives the same wait message as Save and ends the login.
            Assert.False(F<bool>("bLogin"));
        }

        [Fact]
        public void The_command_line_sends_its_text_and_the_answer_shows_in_the_monitor()
        {
            Login();
            F<TextBox>("textBoxCommandLine").Text = "status";
            Click("buttonCOMMAND");
            Pump(() => F<TextBox>("textBoxMonitor").Text.Contains("master 0, peer 0, MAP 0"));
            // The answer is shown after a colon and two spaces.
            Assert.Contains(":  master 0, peer 0, MAP 0, TG TS1 0, TG TS2 0", F<TextBox>("textBoxMonitor").Text);
        }
    }
}
