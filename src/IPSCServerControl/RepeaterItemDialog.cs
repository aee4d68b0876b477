/*
 * Edits one repeater or connection entry, the public item, in a modal WinForms dialog. The caller
 * constructs the form with a mode string, a reflector list and a new-entry flag, assigns item,
 * then calls WerteSetzen once. WerteSetzen fills the lookup tables, binds every combo box, loads
 * the item's values, hides controls by mode and type, and records the identifying values. Changing
 * the type combo re-checks the ID range and switches layout and fixed defaults. Save validates,
 * writes the fields back into item, builds summary strings and reports the outcome through
 * DialogResult: OK, Retry, Yes, No or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace IPSCServerControl
{
    /// <summary>
    /// The dialog's result codes carry meaning for the caller. OK is a plain save, Retry is a save
    /// where the user agreed to a restart, and Yes is a save started by the relink button. No is
    /// delete and Cancel is cancel. Only the three save results write into item.
    /// </summary>
    public class RepeaterItemDialog : Form
    {
        /// <summary>
        /// Type codes offered in comboBoxRepeaterType. WerteSetzen adds them depending on strArt
        /// and bNew. Every key is cast back with (int) in the handlers, so keys and SelectedValue
        /// must stay int.
        /// </summary>
        Dictionary<int, string> repeatertype = new Dictionary<int, string>();
        /// <summary>
        /// Shared talkgroup list bound to the TS1 and TS2 talkgroup combos. Key 0 maps to a blank
        /// entry, and the summary strings treat 0 as unset.
        /// </summary>
        Dictionary<int, string> talkgroups = new Dictionary<int, string>();
        /// <summary>
        /// Choices for the TS1 reflector slot when the type is 6: a blank 0 plus keys 4001–4026.
        /// </summary>
        Dictionary<int, string> xlx_talkgroups = new Dictionary<int, string>();
        /// <summary>
        /// Choices for the TS1 reflector slot when the type is 8: a blank 0 plus keys 4011–4098
        /// built in a loop.
        /// </summary>
        Dictionary<int, string> ycs_talkgroups = new Dictionary<int, string>();
        /// <summary>
        /// Values for comboBoxTG1_7, which is stored in TS1_TG_ID[5]. Key 0 is blank; type 5
        /// preselects 9040.
        /// </summary>
        Dictionary<int, string> version = new Dictionary<int, string>();

        /// <summary>
        /// String-keyed ON/OFF choices. The selected key is written to item.TS1 as text, so the
        /// item must hold exactly "ON" or "OFF" for the selection to load.
        /// </summary>
        Dictionary<string, string> onlineTS1 = new Dictionary<string, string>();
        Dictionary<string, string> onlineTS2 = new Dictionary<string, string>();

        /// <summary>
        /// Reflector list supplied by the caller. It is the default source for both reflector
        /// combos, so it needs a key 0 entry for the forced TG2_REF value in save to select
        /// anything.
        /// </summary>
        Dictionary<int, string> reflectors;

        /// <summary>
        /// Choices for comboBoxREFLUSER, saved as item.REFL_USER.
        /// </summary>
        Dictionary<int, string> refluser = new Dictionary<int, string>();
        /// <summary>
        /// Choices for comboBoxTG2_3, saved as TS2_TG_ID[2]. Save forces key 1 for types 2, 5, 6, 7
        /// and 8.
        /// </summary>
        Dictionary<int, string> database_type = new Dictionary<int, string>();

        /// <summary>
        /// Must be assigned before WerteSetzen. It is mutated in place: WerteSetzen replaces null
        /// Call, IPADDR and PASSWORT, and a successful save overwrites its fields. Its TS1_TG_ID
        /// array needs at least 8 elements and TS2_TG_ID at least 4.
        /// </summary>
        public MasterRepeater item;

        /// <summary>
        /// Mode string compared against "S" and "M". "S" hides the port and widens the type list.
        /// "M" adds port and IP validation on save.
        /// </summary>
        string strArt;

        /// <summary>
        /// Snapshot taken at the end of WerteSetzen. In "S" mode, save compares ID, port, IP and
        /// password against it to decide whether to ask about a restart.
        /// </summary>
        int saveID,
            savePORT;
        string saveCALL,
               saveIPADDR,
               savePWD;
        /// <summary>
        /// bRestart is set when the user answers Yes to the restart prompt. bRelink is set only by
        /// the relink button. bNew limits the type list for new entries in "S" mode.
        /// </summary>
        bool bRestart,
             bRelink,
             bNew;

        /// <summary>
        /// Designer container. It is only released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBoxRepeater;
        private System.Windows.Forms.TextBox textBoxRepeaterCall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericRepeaterID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxRepeaterType;
        private System.Windows.Forms.GroupBox groupBoxRoutingTS1;
        private System.Windows.Forms.Label labeluseTS1;
        private System.Windows.Forms.ComboBox comboBoxTG1_REF;
        private System.Windows.Forms.ComboBox comboBoxTG1_5;
        private System.Windows.Forms.ComboBox comboBoxTG1_4;
        private System.Windows.Forms.ComboBox comboBoxTG1_1;
        private System.Windows.Forms.ComboBox comboBoxTG1_3;
        private System.Windows.Forms.ComboBox comboBoxTG1_2;
        private System.Windows.Forms.GroupBox groupBoxRoutingTS2;
        private System.Windows.Forms.ComboBox comboBoxTG2_REF;
        private System.Windows.Forms.ComboBox comboBoxTG2_1;
        private System.Windows.Forms.ComboBox comboBoxTG2_3;
        private System.Windows.Forms.ComboBox comboBoxTG2_2;
        private System.Windows.Forms.Label labelReflektor;
        private System.Windows.Forms.Label labeluseTS2;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxRepeaterPWD;
        private System.Windows.Forms.Label labelPWD;
        private System.Windows.Forms.NumericUpDown numericRepeaterPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textBoxRepeaterIPADDR;
        private System.Windows.Forms.Label labelIPADDR;
        private System.Windows.Forms.ComboBox comboBoxTS1;
        private System.Windows.Forms.ComboBox comboBoxTS2;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ComboBox comboBoxTG1_7;
        private System.Windows.Forms.ComboBox comboBoxTG1_6;
        private System.Windows.Forms.Button buttonRelink;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.NumericUpDown numericUpDownREFLTIMER;
        private System.Windows.Forms.Label labelREFLTIMER;
        private System.Windows.Forms.NumericUpDown numericUpDownTG9HOLDTIMER;
        private System.Windows.Forms.Label labelTG9holdtimer;
        private ComboBox comboBoxREFLUSER;

        /// <summary>
        /// Only stores the arguments and builds the controls. No item data is loaded here, so
        /// WerteSetzen must run after item is assigned and before the dialog is shown.
        /// </summary>
        public RepeaterItemDialog(string strArt, Dictionary<int, string> reflectors, bool bNew)
        {
            bRestart = false;
            this.strArt = strArt;
            this.reflectors = reflectors;
            this.bNew = bNew;
            InitializeComponent();
        }

        /// <summary>
        /// Call once per dialog instance. Every lookup table is filled with Dictionary.Add, so a
        /// second call throws ArgumentException on the duplicate keys. The order inside matters:
        /// tables are built first, then bound, then item values loaded, then visibility adjusted,
        /// and the snapshot is taken last.
        /// </summary>
        public void WerteSetzen()
        {
            this.Text = "Repeater: " + item.Nr;

            // Type 0 is the first entry added in every mode, so it is the entry the type handler
            // falls back to with SelectedIndex = 0.
            repeatertype.Add(0, "MOT Repeater Connection");

            if (strArt == "S")
            {
                numericRepeaterPort.Visible = false;
                labelPort.Visible = false;

                if (item.Type == 7)
                {    //openBridge: pwd with caps, ADDR, Timer
                    textBoxRepeaterPWD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                    labelIPADDR.Visible = true;
                    textBoxRepeaterIPADDR.Visible = true;
                    comboBoxTG2_3.Visible = false;
                    numericUpDownTG9HOLDTIMER.Visible = false;
                    labelREFLTIMER.Visible = false;
                    labelTG9holdtimer.Visible = false;
                    numericUpDownREFLTIMER.Visible = false;
                    comboBoxREFLUSER.Visible = false;

                    labelVersion.Visible = false;

                    comboBoxTG2_REF.Visible = false;
                    buttonRelink.Visible = false;
                    labelReflektor.Visible = false;

                    comboBoxTG1_7.Visible = false;
                }
                else
                {
                    textBoxRepeaterIPADDR.Visible = false;
                    textBoxRepeaterPWD.Visible = false;
                    labelIPADDR.Visible = false;
                    labelPWD.Visible = false;
                }

            }

            // For a new entry in "S" mode the list holds only 0, 1, 3, 4 and 7. In every other
            // case it also offers 2, 5, 6 and 8. "M" mode therefore gets 0, 2, 5, 6 and 8.
            if (strArt != "S" || !bNew)
            {
                repeatertype.Add(2, "IPSC INTERLINK");
                repeatertype.Add(5, "CC-CC Connection");
                repeatertype.Add(6, "XLX Connection");
                repeatertype.Add(8, "YCS Connection");
            }

            if (strArt == "S")
            {
                repeatertype.Add(1, "cBridge Connection");
                repeatertype.Add(3, "HYT Repeater Connection");
                repeatertype.Add(4, "MMDVM Repeater Connection");
                repeatertype.Add(7, "BM Connection");

                if (item.Type == 0)
                {
                    textBoxRepeaterPWD.Visible = true;
                    labelPWD.Visible = true;
                }
            }


            refluser.Add(0, "UserLink OFF");
            refluser.Add(1, "UserLink ON");

            onlineTS1.Add("OFF", "OFF");
            onlineTS1.Add("ON", "ON");

            onlineTS2.Add("OFF", "OFF");
            onlineTS2.Add("ON", "ON");

            // Key 0 shows blank, so a zero TS1_TG_ID[5] loads as an empty selection.
            version.Add(0, "");
            version.Add(230, "2.30");
            version.Add(240, "2.40");
            version.Add(9040, "9040");

            // Keys 4001 to 4026 pair with the letters A to Z in order.
            xlx_talkgroups.Add(0, "");
            xlx_talkgroups.Add(4001, "4001 - A");
            xlx_talkgroups.Add(4002, "4002 - B");
            xlx_talkgroups.Add(4003, "4003 - C");
            xlx_talkgroups.Add(4004, "4004 - D");
            xlx_talkgroups.Add(4005, "4005 - E");
            xlx_talkgroups.Add(4006, "4006 - F");
            xlx_talkgroups.Add(4007, "4007 - G");
            xlx_talkgroups.Add(4008, "4008 - H");
            xlx_talkgroups.Add(4009, "4009 - I");
            xlx_talkgroups.Add(4010, "4010 - J");
            xlx_talkgroups.Add(4011, "4011 - K");
            xlx_talkgroups.Add(4012, "4012 - L");
            xlx_talkgroups.Add(4013, "4013 - M");
            xlx_talkgroups.Add(4014, "4014 - N");
            xlx_talkgroups.Add(4015, "4015 - O");
            xlx_talkgroups.Add(4016, "4016 - P");
            xlx_talkgroups.Add(4017, "4017 - Q");
            xlx_talkgroups.Add(4018, "4018 - R");
            xlx_talkgroups.Add(4019, "4019 - S");
            xlx_talkgroups.Add(4020, "4020 - T");
            xlx_talkgroups.Add(4021, "4021 - U");
            xlx_talkgroups.Add(4022, "4022 - V");
            xlx_talkgroups.Add(4023, "4023 - W");
            xlx_talkgroups.Add(4024, "4024 - X");
            xlx_talkgroups.Add(4025, "4025 - Y");
            xlx_talkgroups.Add(4026, "4026 - Z");

            ycs_talkgroups.Add(0, "");
            string ex = "";
            // Runs for i from 11 to 98. i is always two digits, so the "40" + i text matches the
            // key 4000 + i. For example, i = 20 gives key 4020 with the text "4020 - Room 20 /
            // DACH". i = 50 gets no suffix because ex stays empty.
            for (int i = 11; i < 99; i++)
            {
                ex = "";
                if (i == 17) ex = "PA";
                if (i == 20) ex = "DACH";
                if (i == 22) ex = "IT";
                if (i == 24) ex = "EA";
                if (i == 28) ex = "HB";
                if (i == 32) ex = "OE";
                if (i == 62) ex = "DL";
                if (i == 81) ex = "REG 1";
                if (i == 82) ex = "REG 2";
                if (i == 83) ex = "REG 3";
                if (i == 84) ex = "REG 4";
                if (i == 85) ex = "REG 5";
                if (i == 86) ex = "REG 6";
                if (i == 87) ex = "REG 7";
                if (i == 88) ex = "REG 8";
                if (i == 89) ex = "REG 9";
                if (ex != "") { ex = " / " + ex; }
                ycs_talkgroups.Add(4000 + i, "40" + i.ToString() + " - Room " + i.ToString() + ex);
            }

            // Key 0 is the blank "none" entry. It is saved as 0 and skipped when the summary
            // strings are built.
            talkgroups.Add(0, "");
            talkgroups.Add(1, "1-WW");
            talkgroups.Add(2, "2-EU");
            talkgroups.Add(3, "3-NA");
            talkgroups.Add(4, "4-ASIA");
            talkgroups.Add(5, "5-OCEAN");
            talkgroups.Add(6, "6-AFRICA");
            talkgroups.Add(7, "7-SA");
            talkgroups.Add(8, "8-REGION");
            talkgroups.Add(9, "9-LOCAL");
            talkgroups.Add(10, "10-D-INT");
            talkgroups.Add(11, "11-F-INT");

            talkgroups.Add(13, "13-E-INT");
            talkgroups.Add(14, "14-SPAIN-INT");
            talkgroups.Add(15, "15-PORTO-INT");
            talkgroups.Add(16, "16-ITAL-INT");
            talkgroups.Add(17, "17-NORDIC-INT");
            talkgroups.Add(18, "18-RUSS-INT");
            talkgroups.Add(20, "20-DACH");
            talkgroups.Add(21, "21-French-EU");
            talkgroups.Add(22, "22-Dutch-EU");
            talkgroups.Add(23, "23-E-EU");
            talkgroups.Add(24, "24-Spanish-EU");
            talkgroups.Add(25, "25-Portog-EU");
            talkgroups.Add(26, "26-Italian-EU");
            talkgroups.Add(27, "27-Nordic");
            talkgroups.Add(28, "28-Russian");
            talkgroups.Add(110, "110-WW-D");
            talkgroups.Add(111, "111-WW-F");

            talkgroups.Add(113, "113-WW-E");
            talkgroups.Add(114, "114-WW-SPAIN");
            talkgroups.Add(116, "116-WW-IT");
            talkgroups.Add(117, "117-WW-NORDIC");
            talkgroups.Add(262, "262-DL");
            talkgroups.Add(232, "232-OE");
            talkgroups.Add(228, "228-HB9");
            talkgroups.Add(222, "222-IT");
            talkgroups.Add(206, "206-ON");
            talkgroups.Add(208, "208-F");
            talkgroups.Add(214, "214-EA");
            talkgroups.Add(226, "226-YO");
            talkgroups.Add(230, "230-CZ");
            talkgroups.Add(235, "235-UK");
            talkgroups.Add(238, "238-DK");
            talkgroups.Add(240, "240-SM");
            talkgroups.Add(242, "242-LA");
            talkgroups.Add(244, "244-OH");
            talkgroups.Add(268, "268-CQ");
            talkgroups.Add(270, "270-LX");

            talkgroups.Add(311, "311-US");
            talkgroups.Add(3160, "3160-DCI 1");

            database_type.Add(0, "SYSOP");
            database_type.Add(1, "FIXED");



            // Each combo gets its own BindingSource, even where several share one dictionary, so
            // their current positions stay independent. A shared source would move them together.
            // Binding can already raise the type combo's SelectedIndexChanged handler.
            comboBoxRepeaterType.DataSource = new BindingSource(repeatertype, null);
            comboBoxRepeaterType.DisplayMember = "Value";
            comboBoxRepeaterType.ValueMember = "Key";

            comboBoxTS1.DataSource = new BindingSource(onlineTS1, null);
            comboBoxTS1.DisplayMember = "Value";
            comboBoxTS1.ValueMember = "Key";

            comboBoxTS2.DataSource = new BindingSource(onlineTS2, null);
            comboBoxTS2.DisplayMember = "Value";
            comboBoxTS2.ValueMember = "Key";

            comboBoxTG1_1.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG1_1.DisplayMember = "Value";
            comboBoxTG1_1.ValueMember = "Key";
            // TS1_TG_ID[0] to [4] load into comboBoxTG1_1 to comboBoxTG1_5. Those combos are
            // hidden by the designer but are still read back on save.
            comboBoxTG1_1.SelectedValue = item.TS1_TG_ID[0];

            comboBoxTG1_2.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG1_2.DisplayMember = "Value";
            comboBoxTG1_2.ValueMember = "Key";
            comboBoxTG1_2.SelectedValue = item.TS1_TG_ID[1];

            comboBoxTG1_3.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG1_3.DisplayMember = "Value";
            comboBoxTG1_3.ValueMember = "Key";
            comboBoxTG1_3.SelectedValue = item.TS1_TG_ID[2];

            comboBoxTG1_4.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG1_4.DisplayMember = "Value";
            comboBoxTG1_4.ValueMember = "Key";
            comboBoxTG1_4.SelectedValue = item.TS1_TG_ID[3];

            comboBoxTG1_5.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG1_5.DisplayMember = "Value";
            comboBoxTG1_5.ValueMember = "Key";
            comboBoxTG1_5.SelectedValue = item.TS1_TG_ID[4];

            comboBoxTG1_6.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG1_6.DisplayMember = "Value";
            comboBoxTG1_6.ValueMember = "Key";
            // comboBoxTG1_6 is always reset to 0 and never read by save, so it has no stored slot.
            comboBoxTG1_6.SelectedValue = 0;

            // comboBoxTG1_7 holds TS1_TG_ID[5] and uses the version table, not talkgroups.
            comboBoxTG1_7.DataSource = new BindingSource(version, null);
            comboBoxTG1_7.DisplayMember = "Value";
            comboBoxTG1_7.ValueMember = "Key";
            comboBoxTG1_7.SelectedValue = item.TS1_TG_ID[5];

            if (item.Type == 6)
            {
                comboBoxTG1_REF.DataSource = new BindingSource(xlx_talkgroups, null);
                comboBoxTG1_REF.DisplayMember = "Value";
                comboBoxTG1_REF.ValueMember = "Key";
                comboBoxTG1_REF.SelectedValue = item.TS1_TG_ID[6];
            }
            else if (item.Type == 8)
            {
                comboBoxTG1_REF.DataSource = new BindingSource(ycs_talkgroups, null);
                comboBoxTG1_REF.DisplayMember = "Value";
                comboBoxTG1_REF.ValueMember = "Key";
                comboBoxTG1_REF.SelectedValue = item.TS1_TG_ID[6];
            }
            else
            {
                comboBoxTG1_REF.DataSource = new BindingSource(reflectors, null);
                comboBoxTG1_REF.DisplayMember = "Value";
                comboBoxTG1_REF.ValueMember = "Key";
                comboBoxTG1_REF.SelectedValue = item.TS1_TG_ID[6];
            }

            comboBoxTG2_1.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG2_1.DisplayMember = "Value";
            comboBoxTG2_1.ValueMember = "Key";
            comboBoxTG2_1.SelectedValue = item.TS2_TG_ID[0];

            comboBoxTG2_2.DataSource = new BindingSource(talkgroups, null);
            comboBoxTG2_2.DisplayMember = "Value";
            comboBoxTG2_2.ValueMember = "Key";
            comboBoxTG2_2.SelectedValue = item.TS2_TG_ID[1];

            // TS2_TG_ID[2] is bound to the SYSOP/FIXED table, not to talkgroups.
            comboBoxTG2_3.DataSource = new BindingSource(database_type, null);
            comboBoxTG2_3.DisplayMember = "Value";
            comboBoxTG2_3.ValueMember = "Key";
            comboBoxTG2_3.SelectedValue = item.TS2_TG_ID[2];

            comboBoxTG2_REF.DataSource = new BindingSource(reflectors, null);
            comboBoxTG2_REF.DisplayMember = "Value";
            comboBoxTG2_REF.ValueMember = "Key";


            comboBoxTG2_REF.SelectedValue = item.TS2_TG_ID[3];
            // NumericUpDown throws ArgumentOutOfRangeException when Value is outside
            // Minimum..Maximum. The timers allow 0–180, so REFL_TIMER and TG9HOLD_TIMER must
            // already be in that range.
            numericUpDownREFLTIMER.Value = item.REFL_TIMER;

            numericUpDownTG9HOLDTIMER.Value = item.TG9HOLD_TIMER;

            comboBoxREFLUSER.DataSource = new BindingSource(refluser, null);
            comboBoxREFLUSER.DisplayMember = "Value";
            comboBoxREFLUSER.ValueMember = "Key";
            comboBoxREFLUSER.SelectedValue = item.REFL_USER;

            // A stored 0 is treated as unset and shown as 15. Save then rejects 0 for visible
            // timers, so an old zero does not survive a save.
            if (numericUpDownREFLTIMER.Value == 0) { numericUpDownREFLTIMER.Value = 15; }
            if (numericUpDownTG9HOLDTIMER.Value == 0) { numericUpDownTG9HOLDTIMER.Value = 15; }

            // The ID control's maximum is 16777215. It is set before the type on the next lines so
            // that the type handler's range checks see the loaded ID.
            numericRepeaterID.Value = item.DMR_ID;

            // A missing call sign is replaced in the item itself, not only in the textbox.
            if (item.Call == null) item.Call = "XX1XXX";
            textBoxRepeaterCall.Text = item.Call.Trim();

            // When this changes the selection, it runs comboBoxRepeaterType_SelectedIndexChanged.
            // That handler may show a range message and reset the type to the first entry. It also
            // rebinds comboBoxTG1_REF and may force ID, port and password. For type 2 outside "S"
            // mode the forced ID 1000000 stays, because the ID is not reloaded after this line.
            comboBoxRepeaterType.SelectedValue = item.Type;

            comboBoxTS1.SelectedValue = item.TS1;
            comboBoxTS2.SelectedValue = item.TS2;

            // A positive ID marks an existing entry; a new entry arrives with ID 0. Types 1, 2 and
            // 5 lock the type combo and hide the reflector, timer and user-link controls. Types
            // other than 2 also collapse routing to the TS1 group.
            if (Convert.ToInt32(numericRepeaterID.Value) > 0)
            {
                if (item.Type == 1 || item.Type == 2 || item.Type == 5)
                {
                    textBoxRepeaterCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                    comboBoxRepeaterType.Enabled = false;

                    comboBoxTG2_REF.Visible = false;
                    numericUpDownREFLTIMER.Visible = false;
                    numericUpDownTG9HOLDTIMER.Visible = false;
                    comboBoxREFLUSER.Visible = false;

                    labelREFLTIMER.Visible = false;
                    labelTG9holdtimer.Visible = false;

                    labelReflektor.Visible = false;
                    buttonRelink.Visible = false;

                    if (item.Type != 7)
                    {
                        textBoxRepeaterPWD.Visible = false;
                        labelPWD.Visible = false;
                    }
                    labelTG9holdtimer.Visible = false;


                    if (item.Type != 2)
                    {
                        groupBoxRoutingTS2.Visible = false;
                        groupBoxRoutingTS1.Text = "Routing";
                    }
                }
                else if (item.Type == 6)
                {
                    textBoxRepeaterCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                    comboBoxRepeaterType.Enabled = false;

                    numericUpDownREFLTIMER.Visible = false;
                    numericUpDownTG9HOLDTIMER.Visible = false;
                    comboBoxREFLUSER.Visible = false;

                    labelREFLTIMER.Visible = false;
                    labelTG9holdtimer.Visible = false;

                    labelReflektor.Visible = false;
                    buttonRelink.Visible = false;
                    textBoxRepeaterPWD.Visible = false;
                    labelPWD.Visible = false;
                    labelTG9holdtimer.Visible = false;


                    groupBoxRoutingTS1.Text = "Routing";
                    groupBoxRoutingTS2.Visible = false;

                    comboBoxTG1_7.Visible = false;
                    labelVersion.Visible = false;

                    comboBoxTG1_REF.Visible = true;
                    comboBoxTG1_REF.Enabled = true;

                }
                else if (item.Type == 8)
                {
                    textBoxRepeaterCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                    comboBoxRepeaterType.Enabled = false;

                    numericUpDownREFLTIMER.Visible = false;
                    comboBoxREFLUSER.Visible = false;
                    numericUpDownTG9HOLDTIMER.Visible = false;


                    labelREFLTIMER.Visible = false;

                    labelReflektor.Visible = false;


                    labelReflektor.Visible = false;
                    buttonRelink.Visible = false;
                    textBoxRepeaterPWD.Visible = false;
                    labelPWD.Visible = false;
                    labelTG9holdtimer.Visible = false;


                    groupBoxRoutingTS1.Text = "Routing";
                    groupBoxRoutingTS2.Visible = false;

                    comboBoxTG1_7.Visible = false;
                    labelVersion.Visible = false;

                    comboBoxTG1_REF.Visible = true;
                    comboBoxTG1_REF.Enabled = true;
                }

                // Existing type 7 entries never show relink. Other types show delete and relink,
                // and type 2 hides relink again just below.
                if (item.Type == 7)
                {
                    buttonRelink.Visible = false;
                }
                else
                {
                    buttonDelete.Visible = true;
                    buttonRelink.Visible = true;
                }

                if (item.Type == 2)
                {
                    buttonRelink.Visible = false;
                }

                // IDs of existing type 1 and 2 entries cannot be edited.
                if (item.Type == 1 || item.Type == 2)
                {
                    numericRepeaterID.Enabled = false;
                }
            }
            else
            {
                // New entries have nothing to delete or relink.
                buttonDelete.Visible = false;
                buttonRelink.Visible = false;
            }

            // Port, IP and password are loaded after the type is selected, so they overwrite the
            // fixed values the type handler wrote, such as port 50020 or the cleared password.
            // Null IP and password are replaced in the item itself.
            numericRepeaterPort.Value = item.PORT;
            if (item.IPADDR == null) item.IPADDR = "0.0.0.0";
            textBoxRepeaterIPADDR.Text = item.IPADDR.Trim();
            if (item.PASSWORT == null) item.PASSWORT = "";
            textBoxRepeaterPWD.Text = item.PASSWORT.Trim();


            // The snapshot is taken after the type handler ran, so any ID it forced counts as the
            // original. saveCALL is stored upper-cased.
            saveID = Convert.ToInt32(numericRepeaterID.Value);
            saveCALL = textBoxRepeaterCall.Text.ToUpper();
            savePORT = Convert.ToInt32(numericRepeaterPort.Value);
            saveIPADDR = textBoxRepeaterIPADDR.Text;
            savePWD = textBoxRepeaterPWD.Text;
            bRelink = false;
        }

        /// <summary>
        /// Relink is a save with a flag set. It goes through the same validation, and the dialog
        /// returns Yes only if every check passes and save reaches its end.
        /// </summary>
        void buttonRelink_Click(object sender, EventArgs e)
        {
            bRelink = true;
            buttonSave_Click(sender, e);
        }

        void comboBoxRepeaterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRepeaterType.SelectedIndex > 0 &&
                (int)comboBoxRepeaterType.SelectedValue != 2 &&
                (int)comboBoxRepeaterType.SelectedValue != 5 &&
                (int)comboBoxRepeaterType.SelectedValue != 7 &&
                (int)comboBoxRepeaterType.SelectedValue != 6 &&
                (int)comboBoxRepeaterType.SelectedValue != 8)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100000 ||
                    Convert.ToInt32(numericRepeaterID.Value) > 799999)
                {
                    MessageBox.Show("Repeater/Connection-ID only 100000-799999");
                    comboBoxRepeaterType.SelectedIndex = 0;
                    numericRepeaterID.Focus();
                    return;
                }
            }
            if (comboBoxRepeaterType.SelectedIndex > 0 && (int)comboBoxRepeaterType.SelectedValue == 6)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100000 ||
                    Convert.ToInt32(numericRepeaterID.Value) > 7999999)
                {
                    MessageBox.Show("Repeater/Connection-ID only 100000-7999999");
                    comboBoxRepeaterType.SelectedIndex = 0;
                    numericRepeaterID.Focus();
                    return;
                }
            }
            if (comboBoxRepeaterType.SelectedIndex > 0 && (int)comboBoxRepeaterType.SelectedValue == 8)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100000 ||
                    Convert.ToInt32(numericRepeaterID.Value) > 7999999)
                {
                    MessageBox.Show("Repeater/Connection-ID only 100000-7999999");
                    comboBoxRepeaterType.SelectedIndex = 0;
                    numericRepeaterID.Focus();
                    return;
                }
            }

            // Everything below runs inside a catch-all with an empty handler. An exception stops
            // the reconfiguration partway and is ignored, leaving the layout as far as it got.
            try
            {
                // The TS1 reflector combo is rebound to the caller's reflectors on every type
                // change. Only the type 6 and 8 branches further down switch it to the room lists.
                comboBoxTG1_REF.DataSource = new BindingSource(reflectors, null);
                comboBoxTG1_REF.DisplayMember = "Value";
                comboBoxTG1_REF.ValueMember = "Key";
                comboBoxTG1_REF.SelectedValue = item.TS1_TG_ID[6];



                // Type 7 shows IP and a case-sensitive password and hides the reflector, timer and
                // version controls. It does not return, so the block below is skipped only because
                // 7 is not in its list.
                if ((int)comboBoxRepeaterType.SelectedValue == 7)
                {   //openBridge: pwd with caps, ADDR, Timer, no TG TS
                    textBoxRepeaterPWD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                    labelIPADDR.Visible = true;
                    textBoxRepeaterIPADDR.Visible = true;
                    comboBoxTG2_3.Visible = false;
                    numericUpDownTG9HOLDTIMER.Visible = false;
                    labelREFLTIMER.Visible = false;
                    labelTG9holdtimer.Visible = false;
                    numericUpDownREFLTIMER.Visible = false;
                    comboBoxREFLUSER.Visible = false;
                    labelVersion.Visible = false;

                    comboBoxTG2_REF.Visible = false;
                    buttonRelink.Visible = false;
                    labelReflektor.Visible = false;

                    comboBoxTG1_7.Visible = false;
                }

                // Types 1, 2, 5, 6 and 8 lock the ID and disable the type combo. A selection of
                // one of these is final for this dialog instance. Each path in this block returns.
                if ((int)comboBoxRepeaterType.SelectedValue == 1 || (int)comboBoxRepeaterType.SelectedValue == 2 ||
                    (int)comboBoxRepeaterType.SelectedValue == 5 || (int)comboBoxRepeaterType.SelectedValue == 6 ||
                    (int)comboBoxRepeaterType.SelectedValue == 8)
                {
                    labelVersion.Visible = false;
                    comboBoxTG1_7.Visible = false;
                    comboBoxTG2_3.Visible = false;

                    numericRepeaterID.Enabled = false;
                    textBoxRepeaterCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                    comboBoxRepeaterType.Enabled = false;

                    comboBoxTG2_REF.Visible = false;
                    numericUpDownREFLTIMER.Visible = false;
                    comboBoxREFLUSER.Visible = false;
                    numericUpDownTG9HOLDTIMER.Visible = false;


                    labelREFLTIMER.Visible = false;
                    labelTG9holdtimer.Visible = false;

                    labelReflektor.Visible = false;

                    // In "S" mode this block returns before the branches below. Types 6 and 8
                    // therefore keep the reflectors list and a locked ID. Only type 5 gets its own
                    // defaults: ID unlocked, port fixed at 42421, password cleared and the version
                    // preset to 9040.
                    if (strArt == "S")
                    {
                        buttonRelink.Visible = false;

                        if ((int)comboBoxRepeaterType.SelectedValue == 5)
                        {
                            numericRepeaterID.Enabled = true;
                            numericRepeaterPort.Value = 42421;
                            numericRepeaterPort.Enabled = false;
                            textBoxRepeaterPWD.Text = "";
                            textBoxRepeaterPWD.Visible = false;
                            labelPWD.Visible = false;
                            labelTG9holdtimer.Visible = false;

                            comboBoxTS2.Visible = false;
                            labeluseTS1.Text = "use";
                            labeluseTS2.Visible = false;
                            comboBoxTG1_7.SelectedValue = 9040;
                        }
                        return;
                    }

                    // Type 6 outside "S" mode gets the XLX room list, an editable ID and a fixed
                    // port 62030. The password is cleared and hidden, and the layout is reduced to
                    // one routing group without a version selector.
                    if ((int)comboBoxRepeaterType.SelectedValue == 6)
                    {
                        comboBoxTG1_REF.DataSource = new BindingSource(xlx_talkgroups, null);
                        comboBoxTG1_REF.DisplayMember = "Value";
                        comboBoxTG1_REF.ValueMember = "Key";
                        comboBoxTG1_REF.SelectedValue = item.TS1_TG_ID[6];
                        numericRepeaterID.Enabled = true;
                        numericRepeaterPort.Value = 62030;
                        numericRepeaterPort.Enabled = false;
                        textBoxRepeaterPWD.Text = "";
                        textBoxRepeaterPWD.Visible = false;
                        labelPWD.Visible = false;
                        labelTG9holdtimer.Visible = false;



                        comboBoxTS2.Visible = false;
                        labeluseTS1.Text = "use";
                        labeluseTS2.Visible = false;
                        groupBoxRoutingTS2.Visible = false;
                        groupBoxRoutingTS1.Text = "Routing";
                        buttonRelink.Visible = false;
                        comboBoxTG1_7.SelectedValue = 0;
                        comboBoxTG1_7.Visible = false;
                        labelVersion.Visible = false;

                        comboBoxTG1_REF.Visible = true;
                        comboBoxTG1_REF.Enabled = true;

                        return;

                    }

                    // Type 8 is the same as type 6, but with the YCS room list and the fixed port
                    // 62500.
                    if ((int)comboBoxRepeaterType.SelectedValue == 8)
                    {
                        comboBoxTG1_REF.DataSource = new BindingSource(ycs_talkgroups, null);
                        comboBoxTG1_REF.DisplayMember = "Value";
                        comboBoxTG1_REF.ValueMember = "Key";
                        comboBoxTG1_REF.SelectedValue = item.TS1_TG_ID[6];
                        numericRepeaterID.Enabled = true;
                        numericRepeaterPort.Value = 62500;
                        numericRepeaterPort.Enabled = false;
                        textBoxRepeaterPWD.Text = "";
                        textBoxRepeaterPWD.Visible = false;
                        labelPWD.Visible = false;
                        labelTG9holdtimer.Visible = false;



                        comboBoxTS2.Visible = false;
                        labeluseTS1.Text = "use";
                        labeluseTS2.Visible = false;
                        groupBoxRoutingTS2.Visible = false;
                        groupBoxRoutingTS1.Text = "Routing";
                        buttonRelink.Visible = false;
                        comboBoxTG1_7.SelectedValue = 0;
                        comboBoxTG1_7.Visible = false;
                        labelVersion.Visible = false;

                        comboBoxTG1_REF.Visible = true;
                        comboBoxTG1_REF.Enabled = true;

                        return;

                    }

                    // Type 5 outside "S" mode gets the fixed port 42421 and the 9040 preset, with
                    // the version selector left visible.
                    if ((int)comboBoxRepeaterType.SelectedValue == 5)
                    {
                        numericRepeaterID.Enabled = true;
                        numericRepeaterPort.Value = 42421;
                        numericRepeaterPort.Enabled = false;
                        textBoxRepeaterPWD.Text = "";
                        textBoxRepeaterPWD.Visible = false;
                        labelPWD.Visible = false;
                        labelTG9holdtimer.Visible = false;



                        comboBoxTS2.Visible = false;
                        labeluseTS1.Text = "use";
                        labeluseTS2.Visible = false;
                        groupBoxRoutingTS2.Visible = false;
                        groupBoxRoutingTS1.Text = "Routing";
                        buttonRelink.Visible = false;
                        comboBoxTG1_7.SelectedValue = 9040;

                        return;
                    }


                    // Type 2 gets a fixed ID of 1000000, port 50020 and a fixed hidden password,
                    // all locked. These pass save's type 2 range check and skip the hex check only
                    // in "S" mode.
                    if ((int)comboBoxRepeaterType.SelectedValue == 2)
                    {
                        numericRepeaterID.Value = 1000000;
                        numericRepeaterID.Enabled = false;
                        numericRepeaterPort.Value = 50020;
                        numericRepeaterPort.Enabled = false;
                        textBoxRepeaterPWD.Text = "123456789";
                        textBoxRepeaterPWD.Visible = false;
                        labelPWD.Visible = false;
                        labelTG9holdtimer.Visible = false;
                    }
                    else
                    {
                        numericRepeaterID.Value = 1000000;
                        numericRepeaterID.Enabled = false;
                        numericRepeaterPort.Value = 50020;
                        numericRepeaterPort.Enabled = false;
                        textBoxRepeaterPWD.Text = "123456789";
                        textBoxRepeaterPWD.Visible = false;
                        labelPWD.Visible = false;


                    }
                    return;
                }
            }
            catch { };
        }

        /// <summary>
        /// The designer also makes this the form's CancelButton, so Escape takes the same path.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows a message, focuses the field and
        /// returns with the dialog still open. Only when every check passes are the values copied
        /// into item, the summaries rebuilt and the result set.
        /// </summary>
        void buttonSave_Click(object sender, EventArgs e)
        {
            // These types have no TS2 reflector or database choice. Both are forced before saving:
            // reflector 0, and database key 1.
            if ((int)comboBoxRepeaterType.SelectedValue == 6 ||
                (int)comboBoxRepeaterType.SelectedValue == 2 ||
                (int)comboBoxRepeaterType.SelectedValue == 7 ||
                (int)comboBoxRepeaterType.SelectedValue == 5 ||
                (int)comboBoxRepeaterType.SelectedValue == 8)
            {
                comboBoxTG2_REF.SelectedValue = 0;
                comboBoxTG2_3.SelectedValue = 1;
            }

            // The textbox's MaxLength of 8 and this check together bound the call sign to 4–8
            // characters.
            if (string.IsNullOrEmpty(textBoxRepeaterCall.Text) || textBoxRepeaterCall.Text.Length < 4)
            {
                MessageBox.Show("Callsign not correct");
                textBoxRepeaterCall.Focus();
                return;
            }

            // Types 0, 3 and 4 need 100100–799999. This floor is stricter than the type handler's
            // 100000, so ID 100050 is accepted when choosing the type but rejected here.
            if ((int)comboBoxRepeaterType.SelectedValue != 1 &&
                (int)comboBoxRepeaterType.SelectedValue != 2 &&
                (int)comboBoxRepeaterType.SelectedValue != 5 &&
                (int)comboBoxRepeaterType.SelectedValue != 6 &&
                (int)comboBoxRepeaterType.SelectedValue != 7 &&
                (int)comboBoxRepeaterType.SelectedValue != 8)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100100 || Convert.ToInt32(numericRepeaterID.Value) > 799999)
                {
                    MessageBox.Show("Repeater-ID only 100100-799999");
                    numericRepeaterID.Focus();
                    return;
                }
            }

            // CC-CC IDs use disjoint ranges by mode: 100001–100099 when strArt is not "S" and
            // 100101–100199 in "S" mode.
            if ((int)comboBoxRepeaterType.SelectedValue == 5 && strArt != "S")
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100001 || Convert.ToInt32(numericRepeaterID.Value) > 100099)
                {
                    MessageBox.Show("CC-CC only 100001-100099");
                    numericRepeaterID.Focus();
                    return;
                }
            }
            if ((int)comboBoxRepeaterType.SelectedValue == 5 && strArt == "S")
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100101 || Convert.ToInt32(numericRepeaterID.Value) > 100199)
                {
                    MessageBox.Show("CC-CC only 100101-100199");
                    numericRepeaterID.Focus();
                    return;
                }
            }
            if ((int)comboBoxRepeaterType.SelectedValue == 6)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 110000 || Convert.ToInt32(numericRepeaterID.Value) > 7999999)
                {
                    MessageBox.Show("XLX only 110000 - 7999999");
                    numericRepeaterID.Focus();
                    return;
                }
            }

            if ((int)comboBoxRepeaterType.SelectedValue == 8)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 110000 || Convert.ToInt32(numericRepeaterID.Value) > 7999999)
                {
                    MessageBox.Show("YCS only 110000 - 7999999");
                    numericRepeaterID.Focus();
                    return;
                }
            }

            if ((int)comboBoxRepeaterType.SelectedValue == 7)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 2000 || Convert.ToInt32(numericRepeaterID.Value) > 7999)
                {
                    MessageBox.Show("BM ID only 2000 - 7999");
                    numericRepeaterID.Focus();
                    return;
                }
            }

            if ((int)comboBoxRepeaterType.SelectedValue == 2)
            {
                if (Convert.ToInt32(numericRepeaterID.Value) < 100000 || Convert.ToInt32(numericRepeaterID.Value) > 7999999)
                {
                    if (Convert.ToInt32(numericRepeaterID.Value) != 200000)
                    {
                        MessageBox.Show("Interlink-ID only 100000-7999999");
                        numericRepeaterID.Focus();
                        return;
                    }
                }
            }

            // Timers are range-checked only while visible. A hidden timer is saved with whatever
            // value it holds, including the default 15 from WerteSetzen.
            if (Convert.ToInt32(numericUpDownREFLTIMER.Value) <= 0 || Convert.ToInt32(numericUpDownREFLTIMER.Value) > 180)
            {
                if (numericUpDownREFLTIMER.Visible)
                {
                    MessageBox.Show("Reflector Link-Time > 0 && <= 180");
                    numericUpDownREFLTIMER.Focus();
                    return;
                }
            }

            if (Convert.ToInt32(numericUpDownTG9HOLDTIMER.Value) <= 0 || Convert.ToInt32(numericUpDownTG9HOLDTIMER.Value) > 180)
            {
                if (numericUpDownTG9HOLDTIMER.Visible)
                {
                    MessageBox.Show("TG9 Hold-Time > 0 && <= 180");
                    numericUpDownTG9HOLDTIMER.Focus();
                    return;
                }
            }


            // In "M" mode the port must be 40000–62000 or exactly 62030 or 62500. For example,
            // 62100 is rejected and 62500 accepted. The control itself caps input at 63000.
            if (strArt == "M")
            {
                if (Convert.ToInt32(numericRepeaterPort.Value) < 40000 || Convert.ToInt32(numericRepeaterPort.Value) > 62000)
                {
                    if (Convert.ToInt32(numericRepeaterPort.Value) != 62500 && Convert.ToInt32(numericRepeaterPort.Value) != 62030)
                    {
                        MessageBox.Show("Port only 40000-62000, 62030, 62500");
                        numericRepeaterPort.Focus();
                        return;
                    }
                }

                try
                {
                    // The endpoint is built only to validate the IP text and is then discarded.
                    // IPAddress.Parse throws on malformed text, and that exception message is
                    // shown to the user.
                    IPEndPoint endp = new IPEndPoint(IPAddress.Parse(textBoxRepeaterIPADDR.Text.Trim()), Convert.ToInt32(numericRepeaterPort.Value));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    textBoxRepeaterIPADDR.Focus();
                    return;
                }
            }

            // The hex check applies in "M" mode and to "S" mode type 0, but never to type 7.
            if (strArt == "M" || (strArt == "S" && (int)comboBoxRepeaterType.SelectedValue == 0))
            {
                if ((int)comboBoxRepeaterType.SelectedValue != 7)
                {
                    // Padding with 40 spaces keeps Substring in range for any password shorter
                    // than 40 characters. Only the first 40 characters are checked, and spaces
                    // pass. For example, "1A2B" passes and an empty password passes as all spaces.
                    // Lowercase letters are rejected, and the upper-casing textbox normally
                    // prevents them.
                    string Checkhex = textBoxRepeaterPWD.Text + "                                        ";

                    for (int i = 0; i < 40; i++)
                    {
                        if (Checkhex.Substring(i, 1) != "0" && Checkhex.Substring(i, 1) != "1" && Checkhex.Substring(i, 1) != "2" &&
                            Checkhex.Substring(i, 1) != "3" && Checkhex.Substring(i, 1) != "4" && Checkhex.Substring(i, 1) != "5" &&
                            Checkhex.Substring(i, 1) != "6" && Checkhex.Substring(i, 1) != "7" && Checkhex.Substring(i, 1) != "8" &&
                            Checkhex.Substring(i, 1) != "9" && Checkhex.Substring(i, 1) != "A" && Checkhex.Substring(i, 1) != "B" &&
                            Checkhex.Substring(i, 1) != "C" && Checkhex.Substring(i, 1) != "D" && Checkhex.Substring(i, 1) != "E" &&
                            Checkhex.Substring(i, 1) != "F" && Checkhex.Substring(i, 1) != " ")
                        {
                            MessageBox.Show("Passwort nur Zeichen 0-9 && A-F");
                            textBoxRepeaterPWD.Focus();
                            return;
                        }
                    }
                }
            }

            // The restart prompt appears only for existing entries in "S" mode, and only when ID,
            // port, IP or password differs from the snapshot. A changed call sign alone does not
            // trigger it.
            if (saveID > 0 && strArt == "S")
            {
                if (saveID != Convert.ToInt32(numericRepeaterID.Value) ||
                    savePORT != Convert.ToInt32(numericRepeaterPort.Value) ||
                    saveIPADDR != textBoxRepeaterIPADDR.Text ||
                    savePWD != textBoxRepeaterPWD.Text)
                {
                    DialogResult dr = MessageBox.Show("Would you like to restart the server",
                        "Service",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        bRestart = true;
                    }
                }
            }

            // From here every field is written into item. Convert.ToInt32 turns a null
            // SelectedValue into 0, so an unselected combo saves as 0.
            item.DMR_ID = Convert.ToInt32(numericRepeaterID.Value);
            item.Call = textBoxRepeaterCall.Text;
            item.Type = (int)comboBoxRepeaterType.SelectedValue;
            item.PORT = Convert.ToInt32(numericRepeaterPort.Value);
            item.IPADDR = textBoxRepeaterIPADDR.Text.Trim();
            item.PASSWORT = textBoxRepeaterPWD.Text;
            item.REFL_TIMER = Convert.ToInt32(numericUpDownREFLTIMER.Value);
            item.TG9HOLD_TIMER = Convert.ToInt32(numericUpDownTG9HOLDTIMER.Value);
            item.REFL_USER = Convert.ToInt32(comboBoxREFLUSER.SelectedValue);
            item.TS1_TG_ID[0] = Convert.ToInt32(comboBoxTG1_1.SelectedValue);
            item.TS1_TG_ID[1] = Convert.ToInt32(comboBoxTG1_2.SelectedValue);
            item.TS1_TG_ID[2] = Convert.ToInt32(comboBoxTG1_3.SelectedValue);
            item.TS1_TG_ID[3] = Convert.ToInt32(comboBoxTG1_4.SelectedValue);
            item.TS1_TG_ID[4] = Convert.ToInt32(comboBoxTG1_5.SelectedValue);
            // TS1_TG_ID[5] comes from the version combo and [6] from the reflector combo.
            // comboBoxTG1_6 is not saved.
            item.TS1_TG_ID[5] = Convert.ToInt32(comboBoxTG1_7.SelectedValue);
            item.TS1_TG_ID[6] = Convert.ToInt32(comboBoxTG1_REF.SelectedValue);
            item.TS2_TG_ID[0] = Convert.ToInt32(comboBoxTG2_1.SelectedValue);
            item.TS2_TG_ID[1] = Convert.ToInt32(comboBoxTG2_2.SelectedValue);
            item.TS2_TG_ID[2] = Convert.ToInt32(comboBoxTG2_3.SelectedValue);
            item.TS2_TG_ID[3] = Convert.ToInt32(comboBoxTG2_REF.SelectedValue);
            item.TS1 = comboBoxTS1.SelectedValue.ToString();
            item.TS2 = comboBoxTS2.SelectedValue.ToString();

            // The summary lists each positive TS1_TG_ID[0..6] followed by a space. "####" prints a
            // positive int without padding. TS1_TG_ID[7] is not edited here; its existing value is
            // appended as "Refl. N". For example, [0]=262, [1]=9, [6]=4020 and the rest 0 gives
            // "262 9 4020 ".
            item.TS1_TG = "";
            for (int i = 0; i < 7; i++)
            {
                if (item.TS1_TG_ID[i] > 0)
                {
                    item.TS1_TG = item.TS1_TG + item.TS1_TG_ID[i].ToString("####") + " ";
                }
            }
            if (item.TS1_TG_ID[7] > 0)
            {
                item.TS1_TG = item.TS1_TG + "Refl. " + item.TS1_TG_ID[7];
            }


            // The TS2 summary is built the same way from indexes 0–2, with [3] appended as "Refl.
            // N". The forced FIXED key 1 in [2] therefore shows up as "1 ".
            item.TS2_TG = "";
            for (int i = 0; i < 3; i++)
            {
                if (item.TS2_TG_ID[i] > 0)
                {
                    item.TS2_TG = item.TS2_TG + item.TS2_TG_ID[i].ToString("####") + " ";
                }
            }
            if (item.TS2_TG_ID[3] > 0)
            {
                item.TS2_TG = item.TS2_TG + "Refl. " + item.TS2_TG_ID[3];
            }

            // Relink is checked last so it overrides Retry. A relink that also accepted the
            // restart prompt still returns Yes.
            if (bRestart)
            {
                DialogResult = DialogResult.Retry;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }

            if (bRelink)
            {
                DialogResult = DialogResult.Yes;
            }

            Close();
        }

        /// <summary>
        /// Only reports No. Nothing in item is changed here.
        /// </summary>
        void buttonDelete_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called from Dispose(), not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with input limits the rest of the code relies on. Call sign MaxLength is
        /// 8, IP is 15 and password is 40, matching the 40-character hex check. The ID maximum is
        /// 16777215, the port maximum 63000 and the timer maximum 180. comboBoxTG1_REF starts
        /// hidden and disabled, and the TS1 and TS2 talkgroup combos start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxRepeater = new System.Windows.Forms.GroupBox();
            this.textBoxRepeaterPWD = new System.Windows.Forms.TextBox();
            this.labelPWD = new System.Windows.Forms.Label();
            this.numericRepeaterPort = new System.Windows.Forms.NumericUpDown();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxRepeaterIPADDR = new System.Windows.Forms.TextBox();
            this.labelIPADDR = new System.Windows.Forms.Label();
            this.comboBoxRepeaterType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxRepeaterCall = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericRepeaterID = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxRoutingTS1 = new System.Windows.Forms.GroupBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.comboBoxTG1_7 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_6 = new System.Windows.Forms.ComboBox();
            this.comboBoxTS1 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_REF = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_5 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_4 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG1_2 = new System.Windows.Forms.ComboBox();
            this.labeluseTS1 = new System.Windows.Forms.Label();
            this.groupBoxRoutingTS2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTG9HOLDTIMER = new System.Windows.Forms.NumericUpDown();
            this.labelTG9holdtimer = new System.Windows.Forms.Label();
            this.numericUpDownREFLTIMER = new System.Windows.Forms.NumericUpDown();
            this.labelREFLTIMER = new System.Windows.Forms.Label();
            this.buttonRelink = new System.Windows.Forms.Button();
            this.comboBoxTS2 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG2_REF = new System.Windows.Forms.ComboBox();
            this.comboBoxTG2_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG2_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxTG2_2 = new System.Windows.Forms.ComboBox();
            this.labelReflektor = new System.Windows.Forms.Label();
            this.labeluseTS2 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.comboBoxREFLUSER = new System.Windows.Forms.ComboBox();
            this.groupBoxRepeater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeaterPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeaterID)).BeginInit();
            this.groupBoxRoutingTS1.SuspendLayout();
            this.groupBoxRoutingTS2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTG9HOLDTIMER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownREFLTIMER)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRepeater
            // 
            this.groupBoxRepeater.Controls.Add(this.textBoxRepeaterPWD);
            this.groupBoxRepeater.Controls.Add(this.labelPWD);
            this.groupBoxRepeater.Controls.Add(this.numericRepeaterPort);
            this.groupBoxRepeater.Controls.Add(this.labelPort);
            this.groupBoxRepeater.Controls.Add(this.textBoxRepeaterIPADDR);
            this.groupBoxRepeater.Controls.Add(this.labelIPADDR);
            this.groupBoxRepeater.Controls.Add(this.comboBoxRepeaterType);
            this.groupBoxRepeater.Controls.Add(this.label3);
            this.groupBoxRepeater.Controls.Add(this.textBoxRepeaterCall);
            this.groupBoxRepeater.Controls.Add(this.label2);
            this.groupBoxRepeater.Controls.Add(this.numericRepeaterID);
            this.groupBoxRepeater.Controls.Add(this.label1);
            this.groupBoxRepeater.Location = new System.Drawing.Point(13, 13);
            this.groupBoxRepeater.Name = "groupBoxRepeater";
            this.groupBoxRepeater.Size = new System.Drawing.Size(447, 99);
            this.groupBoxRepeater.TabIndex = 0;
            this.groupBoxRepeater.TabStop = false;
            this.groupBoxRepeater.Text = "Repeater";
            // 
            // textBoxRepeaterPWD
            // 
            this.textBoxRepeaterPWD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRepeaterPWD.Location = new System.Drawing.Point(160, 71);
            this.textBoxRepeaterPWD.MaxLength = 40;
            this.textBoxRepeaterPWD.Name = "textBoxRepeaterPWD";
            this.textBoxRepeaterPWD.Size = new System.Drawing.Size(281, 20);
            this.textBoxRepeaterPWD.TabIndex = 11;
            // 
            // labelPWD
            // 
            this.labelPWD.AutoSize = true;
            this.labelPWD.Location = new System.Drawing.Point(121, 74);
            this.labelPWD.Name = "labelPWD";
            this.labelPWD.Size = new System.Drawing.Size(33, 13);
            this.labelPWD.TabIndex = 10;
            this.labelPWD.Text = "PWD";
            // 
            // numericRepeaterPort
            // 
            this.numericRepeaterPort.Location = new System.Drawing.Point(40, 46);
            this.numericRepeaterPort.Maximum = new decimal(new int[] {
            63000,
            0,
            0,
            0});
            this.numericRepeaterPort.Name = "numericRepeaterPort";
            this.numericRepeaterPort.Size = new System.Drawing.Size(67, 20);
            this.numericRepeaterPort.TabIndex = 7;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(7, 48);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(26, 13);
            this.labelPort.TabIndex = 6;
            this.labelPort.Text = "Port";
            // 
            // textBoxRepeaterIPADDR
            // 
            this.textBoxRepeaterIPADDR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRepeaterIPADDR.Location = new System.Drawing.Point(160, 43);
            this.textBoxRepeaterIPADDR.MaxLength = 15;
            this.textBoxRepeaterIPADDR.Name = "textBoxRepeaterIPADDR";
            this.textBoxRepeaterIPADDR.Size = new System.Drawing.Size(98, 20);
            this.textBoxRepeaterIPADDR.TabIndex = 9;
            // 
            // labelIPADDR
            // 
            this.labelIPADDR.AutoSize = true;
            this.labelIPADDR.Location = new System.Drawing.Point(137, 48);
            this.labelIPADDR.Name = "labelIPADDR";
            this.labelIPADDR.Size = new System.Drawing.Size(17, 13);
            this.labelIPADDR.TabIndex = 8;
            this.labelIPADDR.Text = "IP";
            // 
            // comboBoxRepeaterType
            // 
            this.comboBoxRepeaterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepeaterType.FormattingEnabled = true;
            this.comboBoxRepeaterType.Location = new System.Drawing.Point(272, 17);
            this.comboBoxRepeaterType.Name = "comboBoxRepeaterType";
            this.comboBoxRepeaterType.Size = new System.Drawing.Size(169, 21);
            this.comboBoxRepeaterType.TabIndex = 5;
            this.comboBoxRepeaterType.SelectedIndexChanged += new System.EventHandler(this.comboBoxRepeaterType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(235, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Type";
            // 
            // textBoxRepeaterCall
            // 
            this.textBoxRepeaterCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRepeaterCall.Location = new System.Drawing.Point(160, 17);
            this.textBoxRepeaterCall.MaxLength = 8;
            this.textBoxRepeaterCall.Name = "textBoxRepeaterCall";
            this.textBoxRepeaterCall.Size = new System.Drawing.Size(69, 20);
            this.textBoxRepeaterCall.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Call";
            // 
            // numericRepeaterID
            // 
            this.numericRepeaterID.Location = new System.Drawing.Point(40, 18);
            this.numericRepeaterID.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.numericRepeaterID.Name = "numericRepeaterID";
            this.numericRepeaterID.Size = new System.Drawing.Size(91, 20);
            this.numericRepeaterID.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // groupBoxRoutingTS1
            // 
            this.groupBoxRoutingTS1.Controls.Add(this.labelVersion);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_7);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_6);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTS1);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_REF);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_5);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_4);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_1);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_3);
            this.groupBoxRoutingTS1.Controls.Add(this.comboBoxTG1_2);
            this.groupBoxRoutingTS1.Controls.Add(this.labeluseTS1);
            this.groupBoxRoutingTS1.Location = new System.Drawing.Point(13, 118);
            this.groupBoxRoutingTS1.Name = "groupBoxRoutingTS1";
            this.groupBoxRoutingTS1.Size = new System.Drawing.Size(447, 66);
            this.groupBoxRoutingTS1.TabIndex = 1;
            this.groupBoxRoutingTS1.TabStop = false;
            this.groupBoxRoutingTS1.Text = "Routing TS1";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(121, 24);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(42, 13);
            this.labelVersion.TabIndex = 11;
            this.labelVersion.Text = "Version";
            // 
            // comboBoxTG1_7
            // 
            this.comboBoxTG1_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_7.FormattingEnabled = true;
            this.comboBoxTG1_7.Location = new System.Drawing.Point(125, 37);
            this.comboBoxTG1_7.Name = "comboBoxTG1_7";
            this.comboBoxTG1_7.Size = new System.Drawing.Size(76, 21);
            this.comboBoxTG1_7.TabIndex = 7;
            // 
            // comboBoxTG1_6
            // 
            this.comboBoxTG1_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_6.FormattingEnabled = true;
            this.comboBoxTG1_6.Location = new System.Drawing.Point(288, 0);
            this.comboBoxTG1_6.Name = "comboBoxTG1_6";
            this.comboBoxTG1_6.Size = new System.Drawing.Size(30, 21);
            this.comboBoxTG1_6.TabIndex = 6;
            this.comboBoxTG1_6.Visible = false;
            // 
            // comboBoxTS1
            // 
            this.comboBoxTS1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTS1.FormattingEnabled = true;
            this.comboBoxTS1.Location = new System.Drawing.Point(10, 37);
            this.comboBoxTS1.Name = "comboBoxTS1";
            this.comboBoxTS1.Size = new System.Drawing.Size(96, 21);
            this.comboBoxTS1.TabIndex = 8;
            // 
            // comboBoxTG1_REF
            // 
            this.comboBoxTG1_REF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_REF.Enabled = false;
            this.comboBoxTG1_REF.FormattingEnabled = true;
            this.comboBoxTG1_REF.Location = new System.Drawing.Point(217, 37);
            this.comboBoxTG1_REF.Name = "comboBoxTG1_REF";
            this.comboBoxTG1_REF.Size = new System.Drawing.Size(222, 21);
            this.comboBoxTG1_REF.TabIndex = 10;
            this.comboBoxTG1_REF.Visible = false;
            // 
            // comboBoxTG1_5
            // 
            this.comboBoxTG1_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_5.FormattingEnabled = true;
            this.comboBoxTG1_5.Location = new System.Drawing.Point(242, 0);
            this.comboBoxTG1_5.Name = "comboBoxTG1_5";
            this.comboBoxTG1_5.Size = new System.Drawing.Size(40, 21);
            this.comboBoxTG1_5.TabIndex = 5;
            this.comboBoxTG1_5.Visible = false;
            // 
            // comboBoxTG1_4
            // 
            this.comboBoxTG1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_4.FormattingEnabled = true;
            this.comboBoxTG1_4.Location = new System.Drawing.Point(207, 0);
            this.comboBoxTG1_4.Name = "comboBoxTG1_4";
            this.comboBoxTG1_4.Size = new System.Drawing.Size(29, 21);
            this.comboBoxTG1_4.TabIndex = 4;
            this.comboBoxTG1_4.Visible = false;
            // 
            // comboBoxTG1_1
            // 
            this.comboBoxTG1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_1.FormattingEnabled = true;
            this.comboBoxTG1_1.Location = new System.Drawing.Point(111, 0);
            this.comboBoxTG1_1.Name = "comboBoxTG1_1";
            this.comboBoxTG1_1.Size = new System.Drawing.Size(29, 21);
            this.comboBoxTG1_1.TabIndex = 1;
            this.comboBoxTG1_1.Visible = false;
            // 
            // comboBoxTG1_3
            // 
            this.comboBoxTG1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_3.FormattingEnabled = true;
            this.comboBoxTG1_3.Location = new System.Drawing.Point(176, 0);
            this.comboBoxTG1_3.Name = "comboBoxTG1_3";
            this.comboBoxTG1_3.Size = new System.Drawing.Size(25, 21);
            this.comboBoxTG1_3.TabIndex = 3;
            this.comboBoxTG1_3.Visible = false;
            // 
            // comboBoxTG1_2
            // 
            this.comboBoxTG1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG1_2.FormattingEnabled = true;
            this.comboBoxTG1_2.Location = new System.Drawing.Point(147, 0);
            this.comboBoxTG1_2.Name = "comboBoxTG1_2";
            this.comboBoxTG1_2.Size = new System.Drawing.Size(23, 21);
            this.comboBoxTG1_2.TabIndex = 2;
            this.comboBoxTG1_2.Visible = false;
            // 
            // labeluseTS1
            // 
            this.labeluseTS1.AutoSize = true;
            this.labeluseTS1.Location = new System.Drawing.Point(7, 21);
            this.labeluseTS1.Name = "labeluseTS1";
            this.labeluseTS1.Size = new System.Drawing.Size(47, 13);
            this.labeluseTS1.TabIndex = 0;
            this.labeluseTS1.Text = "use TS1";
            // 
            // groupBoxRoutingTS2
            // 
            this.groupBoxRoutingTS2.Controls.Add(this.comboBoxREFLUSER);
            this.groupBoxRoutingTS2.Controls.Add(this.numericUpDownTG9HOLDTIMER);
            this.groupBoxRoutingTS2.Controls.Add(this.labelTG9holdtimer);
            this.groupBoxRoutingTS2.Controls.Add(this.numericUpDownREFLTIMER);
            this.groupBoxRoutingTS2.Controls.Add(this.labelREFLTIMER);
            this.groupBoxRoutingTS2.Controls.Add(this.buttonRelink);
            this.groupBoxRoutingTS2.Controls.Add(this.comboBoxTS2);
            this.groupBoxRoutingTS2.Controls.Add(this.comboBoxTG2_REF);
            this.groupBoxRoutingTS2.Controls.Add(this.comboBoxTG2_1);
            this.groupBoxRoutingTS2.Controls.Add(this.comboBoxTG2_3);
            this.groupBoxRoutingTS2.Controls.Add(this.comboBoxTG2_2);
            this.groupBoxRoutingTS2.Controls.Add(this.labelReflektor);
            this.groupBoxRoutingTS2.Controls.Add(this.labeluseTS2);
            this.groupBoxRoutingTS2.Location = new System.Drawing.Point(13, 190);
            this.groupBoxRoutingTS2.Name = "groupBoxRoutingTS2";
            this.groupBoxRoutingTS2.Size = new System.Drawing.Size(447, 121);
            this.groupBoxRoutingTS2.TabIndex = 2;
            this.groupBoxRoutingTS2.TabStop = false;
            this.groupBoxRoutingTS2.Text = "Routing TS2";
            // 
            // numericUpDownTG9HOLDTIMER
            // 
            this.numericUpDownTG9HOLDTIMER.Location = new System.Drawing.Point(217, 64);
            this.numericUpDownTG9HOLDTIMER.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDownTG9HOLDTIMER.Name = "numericUpDownTG9HOLDTIMER";
            this.numericUpDownTG9HOLDTIMER.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownTG9HOLDTIMER.TabIndex = 11;
            // 
            // labelTG9holdtimer
            // 
            this.labelTG9holdtimer.AutoSize = true;
            this.labelTG9holdtimer.Location = new System.Drawing.Point(114, 66);
            this.labelTG9holdtimer.Name = "labelTG9holdtimer";
            this.labelTG9holdtimer.Size = new System.Drawing.Size(99, 13);
            this.labelTG9holdtimer.TabIndex = 10;
            this.labelTG9holdtimer.Text = "TG9 holdtimer (sec)";
            // 
            // numericUpDownREFLTIMER
            // 
            this.numericUpDownREFLTIMER.Location = new System.Drawing.Point(386, 64);
            this.numericUpDownREFLTIMER.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDownREFLTIMER.Name = "numericUpDownREFLTIMER";
            this.numericUpDownREFLTIMER.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownREFLTIMER.TabIndex = 9;
            // 
            // labelREFLTIMER
            // 
            this.labelREFLTIMER.AutoSize = true;
            this.labelREFLTIMER.Location = new System.Drawing.Point(283, 66);
            this.labelREFLTIMER.Name = "labelREFLTIMER";
            this.labelREFLTIMER.Size = new System.Drawing.Size(100, 13);
            this.labelREFLTIMER.TabIndex = 8;
            this.labelREFLTIMER.Text = "Reflector timer (min)";
            // 
            // buttonRelink
            // 
            this.buttonRelink.Location = new System.Drawing.Point(394, 35);
            this.buttonRelink.Name = "buttonRelink";
            this.buttonRelink.Size = new System.Drawing.Size(47, 23);
            this.buttonRelink.TabIndex = 6;
            this.buttonRelink.Text = "relink";
            this.buttonRelink.UseVisualStyleBackColor = true;
            this.buttonRelink.Click += new System.EventHandler(this.buttonRelink_Click);
            // 
            // comboBoxTS2
            // 
            this.comboBoxTS2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTS2.FormattingEnabled = true;
            this.comboBoxTS2.Location = new System.Drawing.Point(10, 37);
            this.comboBoxTS2.Name = "comboBoxTS2";
            this.comboBoxTS2.Size = new System.Drawing.Size(96, 21);
            this.comboBoxTS2.TabIndex = 1;
            // 
            // comboBoxTG2_REF
            // 
            this.comboBoxTG2_REF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG2_REF.FormattingEnabled = true;
            this.comboBoxTG2_REF.Location = new System.Drawing.Point(117, 37);
            this.comboBoxTG2_REF.Name = "comboBoxTG2_REF";
            this.comboBoxTG2_REF.Size = new System.Drawing.Size(269, 21);
            this.comboBoxTG2_REF.TabIndex = 6;
            // 
            // comboBoxTG2_1
            // 
            this.comboBoxTG2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG2_1.FormattingEnabled = true;
            this.comboBoxTG2_1.Location = new System.Drawing.Point(111, 0);
            this.comboBoxTG2_1.Name = "comboBoxTG2_1";
            this.comboBoxTG2_1.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTG2_1.TabIndex = 2;
            this.comboBoxTG2_1.Visible = false;
            // 
            // comboBoxTG2_3
            // 
            this.comboBoxTG2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG2_3.FormattingEnabled = true;
            this.comboBoxTG2_3.Location = new System.Drawing.Point(10, 63);
            this.comboBoxTG2_3.Name = "comboBoxTG2_3";
            this.comboBoxTG2_3.Size = new System.Drawing.Size(96, 21);
            this.comboBoxTG2_3.TabIndex = 4;
            // 
            // comboBoxTG2_2
            // 
            this.comboBoxTG2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTG2_2.FormattingEnabled = true;
            this.comboBoxTG2_2.Location = new System.Drawing.Point(217, 0);
            this.comboBoxTG2_2.Name = "comboBoxTG2_2";
            this.comboBoxTG2_2.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTG2_2.TabIndex = 3;
            this.comboBoxTG2_2.Visible = false;
            // 
            // labelReflektor
            // 
            this.labelReflektor.AutoSize = true;
            this.labelReflektor.Location = new System.Drawing.Point(121, 21);
            this.labelReflektor.Name = "labelReflektor";
            this.labelReflektor.Size = new System.Drawing.Size(50, 13);
            this.labelReflektor.TabIndex = 5;
            this.labelReflektor.Text = "Reflector";
            // 
            // labeluseTS2
            // 
            this.labeluseTS2.AutoSize = true;
            this.labeluseTS2.Location = new System.Drawing.Point(7, 21);
            this.labeluseTS2.Name = "labeluseTS2";
            this.labeluseTS2.Size = new System.Drawing.Size(47, 13);
            this.labeluseTS2.TabIndex = 0;
            this.labeluseTS2.Text = "use TS2";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(377, 317);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(24, 317);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(180, 317);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // comboBoxREFLUSER
            // 
            this.comboBoxREFLUSER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxREFLUSER.FormattingEnabled = true;
            this.comboBoxREFLUSER.Location = new System.Drawing.Point(288, 90);
            this.comboBoxREFLUSER.Name = "comboBoxREFLUSER";
            this.comboBoxREFLUSER.Size = new System.Drawing.Size(151, 21);
            this.comboBoxREFLUSER.TabIndex = 12;
            // 
            // RepeaterItemDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(464, 353);
            this.ControlBox = false;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxRoutingTS2);
            this.Controls.Add(this.groupBoxRoutingTS1);
            this.Controls.Add(this.groupBoxRepeater);
            this.MaximumSize = new System.Drawing.Size(480, 392);
            this.MinimumSize = new System.Drawing.Size(480, 392);
            this.Name = "RepeaterItemDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RepeaterItemDialog";
            this.groupBoxRepeater.ResumeLayout(false);
            this.groupBoxRepeater.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeaterPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeaterID)).EndInit();
            this.groupBoxRoutingTS1.ResumeLayout(false);
            this.groupBoxRoutingTS1.PerformLayout();
            this.groupBoxRoutingTS2.ResumeLayout(false);
            this.groupBoxRoutingTS2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTG9HOLDTIMER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownREFLTIMER)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
