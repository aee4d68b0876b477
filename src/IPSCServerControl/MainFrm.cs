/*
 * Runs the main window of a control client for an IPSC2 server: it stores a list of master
 * entries, logs in and out over UDP, sends restart, refresh, command and audio requests, and plays
 * the audio it receives. The login handler creates a UdpService and subscribes dmr_TextChanged and
 * dmr_AudioChanged to it; logging out tears that service down again. Restart, refresh, command and
 * audio start/stop all call udp_service, so a login has to happen first. Received audio arrives as
 * 9-byte AMBE frames, which are split into bits, regrouped into four rows and decoded by mbelib
 * into 8 kHz 16-bit mono PCM for an NAudio WaveOut player. Master entries are kept both as
 * ComboParamater items in comboParamaterBindingSource and as Parameter records under the keys
 * master, master1, master2 and so on, which are written to storage with WriteParameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using NAudio.Codecs;
using NAudio.Wave;

using System.Threading;

using System.Net.NetworkInformation;

namespace IPSCServerControl
{
    public partial class MainFrm : Form
    {
		/// <summary>
		/// Version goes to the server in SendLOGIN; Version_Display is only appended to the window
		/// title in MainFrm_Load.
		/// </summary>
		string Version = "2.19.09";
        string Version_Display = "2.19.09";
		
        //------------------------------
        // Audio
        //------------------------------
		
        WaveOut pcmPlayer;

        /// <summary>
        /// Sits between the decoder, which fills it in dmr_AudioChanged, and pcmPlayer, which
        /// drains it; it exists only between audio Start and Stop and is null otherwise.
        /// </summary>
        BufferedWaveProvider pcmProvider;

        /// <summary>
        /// Each entry indexes one bit of the 72-entry ambe_raw_data; the four tables fill rows 0 to
        /// 3 of ambe_fr with 24, 23, 11 and 14 bits, and together they use each index from 0 to 71
        /// exactly once.
        /// </summary>
        int[] ambe_pp_mapping1 = { 21, 17, 13, 9, 5, 1, 68, 64, 60, 56, 52, 48, 44, 40, 36, 32, 28, 24, 20, 16, 12, 8, 4, 0 };
        int[] ambe_pp_mapping2 = { 42, 38, 34, 30, 26, 22, 18, 14, 10, 6, 2, 69, 65, 61, 57, 53, 49, 45, 41, 37, 33, 29, 25 };
        int[] ambe_pp_mapping3 = { 15, 11, 7, 3, 70, 66, 62, 58, 54, 50, 46 };
        int[] ambe_pp_mapping4 = { 71, 67, 63, 59, 55, 51, 47, 43, 39, 35, 31, 27, 23, 19 };

        /// <summary>
        /// Decoder state passed by ref into every frame decode, so it carries over from one frame
        /// to the next; it is initialised once in the constructor and is not reset when audio is
        /// restarted.
        /// </summary>
        mbe_parameters cur_mp;
        mbe_parameters prev_mp;
        mbe_parameters prev_mp_enhanced;

        int errs;
        int errs2;

        /// <summary>
        /// Holds the single 9-byte (72-bit) frame currently being decoded, copied out of the
        /// received buffer.
        /// </summary>
        byte[] ambe = new byte[9];

        int ambe_raw_counter = 0;

        int uvquality = 4;

        int x = 0;

        int i;
        string err_str = "";

        /// <summary>
        /// One entry per bit of the current frame, each 0 or 1, in most-significant-bit-first
        /// order.
        /// </summary>
        byte[] ambe_raw_data = new byte[72];
        /// <summary>
        /// Work buffer handed to the decoder on each frame.
        /// </summary>
        byte[] ambe_d = new byte[49];

        /// <summary>
        /// Multiplier applied to each decoded float sample before clamping; Start replaces this
        /// default with the number parsed from comboBoxVolume.
        /// </summary>
        float Gain = 4;

        /// <summary>
        /// Clamp bounds for converted samples, set to the 16-bit range when audio starts.
        /// </summary>
        float Value_max;
        float Value_min;

        byte inputbyte;

        /// <summary>
        /// The four bit rows the decoder reads; each row is allocated with 24 bytes in the
        /// constructor, and rows 1 to 3 only ever have their first 23, 11 or 14 entries written.
        /// </summary>
        byte[][] ambe_fr = new byte[4][];

        /// <summary>
        /// Null until the first login and again after logout, so the handlers that call it expect a
        /// login to have happened first.
        /// </summary>
        UdpService udp_service;

        /// <summary>
        /// bLoginAktive is set once a LOGIN has been sent and blocks a second attempt; bLogin
        /// selects the logout path in buttonLOGIN_Click; both are cleared on logout.
        /// </summary>
        bool bLogin;
        bool bLoginAktive;
        int PINGcount;

        /// <summary>
        /// Stored master entries, looked up by key ("master", "master1", ...) and rewritten to
        /// storage after a login or a removal.
        /// </summary>
        Parameters parameters = new Parameters();
        /// <summary>
        /// Count of entries and so the numeric suffix for the next new key: with entries master and
        /// master1, iparam is 2 and the next key is master2.
        /// </summary>
        int iparam;

        //--------------
        // AudioService
        //--------------

        int iRefresh;

        int iPingCount;

        /// <summary>
        /// Gate for the audio path: dmr_AudioChanged drops frames while this is false, and logout
        /// stops audio first when it is true.
        /// </summary>
        bool bAudioRun;

        /// <summary>
        /// Key into reflectors that is sent with SendAudio; the default 4000 is the "none" entry.
        /// </summary>
        int audioindex = 4000;
        /// <summary>
        /// Maps the numeric value sent to the server to the label shown in comboBoxAudioReflector.
        /// </summary>
        Dictionary<int, string> reflectors = new Dictionary<int, string>();

        Queue<string> qstring = new Queue<string>();

        //
        // Matrix TS1/TS2
        //
        int maxMaster = 0, maxClient = 0, maxMAP = 0;
        int maxMatrixTS1 = 0, maxMatrixTS2 = 0;
        int TGlfdnr1 = 0, TGlfdnr2 = 0;

        /// <summary>
        /// Counters reset to 0 on logout together with clearing the SMS and GPS lists.
        /// </summary>
        int iNextSMS;
        int iNextGPS;

        bool bDecodeRun = false;

        string strTest;

        bool bSequence;
        int[] isequence = new int[100];

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlMaster;
        private System.Windows.Forms.TabPage tabPageSystem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelMASTERAKTIV;
        private System.Windows.Forms.Button buttonLOGIN;
        private System.Windows.Forms.NumericUpDown numericCLIENTID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timerPING;
        private System.Windows.Forms.TextBox textBoxMonitor;
        private System.Windows.Forms.TextBox textBoxMASTERPASSWORT;
        private System.Windows.Forms.GroupBox groupBoxMaster;
        private System.Windows.Forms.Button buttonSEND;
        private System.Windows.Forms.CheckBox checkBoxM2MSERVER;
        private System.Windows.Forms.CheckBox checkBoxMMDVMDMO;
        private System.Windows.Forms.CheckBox checkBoxCLIENTREPEATER;
        private System.Windows.Forms.CheckBox checkBoxMASTERREPEATER;
        private System.Windows.Forms.CheckBox checkBoxDONGLESERVER;
        private System.Windows.Forms.NumericUpDown numericWEBSERVERPORT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericCLIENTREPEATERPORT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericMASTERREPEATERPORT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericCOUNTRY_ID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericMASTERID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource masterRepeaterBindingSource;
        private System.Windows.Forms.TabPage tabPageClientRepeater;
        private System.Windows.Forms.DataGridView dataGridViewClientRepeater;
        private System.Windows.Forms.BindingSource clientRepeaterBindingSource;
        private System.Windows.Forms.TabPage tabPageUserList;
        private System.Windows.Forms.DataGridView dataGridViewUserListe;
        private System.Windows.Forms.BindingSource userListeBindingSource;
        private System.Windows.Forms.TextBox textBoxCLIENTPASSWORT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonRestart;
        private System.Windows.Forms.TextBox textBoxPLUSIP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxSprache;
        private System.Windows.Forms.TabPage tabPageAudio;
        private System.Windows.Forms.GroupBox groupBoxReflectorSetup;
        private System.Windows.Forms.GroupBox groupBoxAudioSetup;
        private System.Windows.Forms.ComboBox comboBoxAudioOut;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonStartStop;
        private System.Windows.Forms.ComboBox comboBoxAudioReflector;
        private System.Windows.Forms.TabPage tabPageMatrixTS1;
        private System.Windows.Forms.BindingSource tglistBindingSourceTS1;
        private System.Windows.Forms.TabPage tabPageMatrixTS2;
        private System.Windows.Forms.BindingSource bindingSourceMatrixTS1;
        private System.Windows.Forms.DataGridView dataGridViewTS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.BindingSource bindingSourceMatrixTS2;
        private System.Windows.Forms.DataGridView dataGridViewTS2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn callDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn callDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dataGridViewMasterRepeater;
        private System.Windows.Forms.TabPage tabPageMasterRepeater;
        private System.Windows.Forms.BindingSource tglistBindingSourceTS2;
        private System.Windows.Forms.ComboBox comboBoxMASTERIP;
        private System.Windows.Forms.BindingSource comboParamaterBindingSource;
        private System.Windows.Forms.TabPage tabPageDongle;
        private System.Windows.Forms.DataGridView dataGridViewDongleListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn lfdnrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn callDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dMRIDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tGDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iPDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dongleListeBindingSource;
        private System.Windows.Forms.TextBox textBoxMASTERNAME;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView dataGridViewInfo;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.BindingSource infoBindingSource;
        private System.Windows.Forms.TabPage tabPageSMS;
        private System.Windows.Forms.DataGridView dataGridViewSMSMessage;
        private System.Windows.Forms.BindingSource sMSMessageBindingSource;
        private System.Windows.Forms.TabPage tabPageGPS;
        private System.Windows.Forms.DataGridView dataGridViewGPS;
        private System.Windows.Forms.BindingSource gPSMessageBindingSource;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.TextBox textBoxSYSOPEMAIL;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn pASSWORTDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pORTDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iPADDRDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dMRIDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn pASSWORTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pORTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iPADDRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dMRIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.TextBox textBoxAudioInfo;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonShowNew;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxVolume;
        private System.Windows.Forms.PictureBox pictureBoxMain;
        private System.Windows.Forms.TextBox textBoxServerName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxSYSOPPassword;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonRemoveIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPSheading;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gPSspeedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gPSlonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gPSlatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gPSSouceCallDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gPSViaRPTRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gPSSouceIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn RPTR_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MONITOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEFLECTORDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tS2FIXDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tS1FIXDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rPTRCALLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dMRIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNDEXDataGridViewTextBoxColumn;
        private System.Windows.Forms.NumericUpDown numericUpDownGPS_PORT;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxGPS_PWD;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxGPS_USER;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxGPS_IP;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn sMSTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDestinationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDViaRPTRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDSouceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrDataGridViewTextBoxColumn2;
        private System.Windows.Forms.TabPage tabPageMAP;
        private System.Windows.Forms.DataGridView dataGridViewMAP;
        private System.Windows.Forms.BindingSource mAPBindingSource;
        private System.Windows.Forms.GroupBox groupBoxCommandLine;
        private System.Windows.Forms.Button buttonCOMMAND;
        private System.Windows.Forms.TextBox textBoxCommandLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Floor;
        private System.Windows.Forms.DataGridViewTextBoxColumn RSSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn BER;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slot;
        private System.Windows.Forms.DataGridViewTextBoxColumn Via;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DURATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hardware;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.ComboBox comboBoxDongle_TS1_Art;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAPAllow3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAPAllow2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAPAllow1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mAPtextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mAPonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mAPreflDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mAPslotDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mAPgrpDataGridViewTextBoxColumn;
        private System.Windows.Forms.NumericUpDown numericPARTNER_ID;
        private System.Windows.Forms.CheckBox checkBoxDATABASE;
        private System.Windows.Forms.CheckBox checkBoxRPTR;
        private System.Windows.Forms.TextBox textBoxDAPNET_TXGRP;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxDAPNET_IP;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericPARTNER_ID2;
        private System.Windows.Forms.NumericUpDown numericDEFAULTUSERID;
        private System.Windows.Forms.Label label24;

        public MainFrm()
        {
            InitializeComponent();

            bAudioRun = false;

            buttonStartStop.BackColor = Color.Gray;
            buttonStartStop.ForeColor = Color.White;

            // The combo index doubles as the WaveOut device number in Start, so items are added in
            // device order 0 to DeviceCount-1 and the list must keep that order.
            int iAudioDevice = 0;
            for (int i = 0, j = WaveOut.DeviceCount; i < j; i++)
            {
                WaveOutCapabilities deviceInfo = WaveOut.GetCapabilities(i);
                comboBoxAudioOut.Items.Add(deviceInfo.ProductName);
            }
            // With no output device the list stays empty and nothing is selected.
            if (comboBoxAudioOut.Items.Count > 0) comboBoxAudioOut.SelectedIndex = iAudioDevice;

            //---------------------------
            //audio
            //---------------------------
            reflectors.Add(4000, "none");
            // Keys must stay unique, because Dictionary.Add throws on a duplicate key.
            reflectors.Add(4190, "OE");
            reflectors.Add(4191, "OE 1");
            reflectors.Add(4193, "OE 3");
            reflectors.Add(4195, "OE 5");
            reflectors.Add(4196, "OE 6");
            reflectors.Add(4197, "OE 7");
            reflectors.Add(4198, "OE 8");
            reflectors.Add(4199, "OE 9");

            reflectors.Add(4180, "OE 4180");
            reflectors.Add(4012, "DL 4012");

            // Binding the dictionary shows each KeyValuePair's Value as its text and returns its
            // Key as SelectedValue, which is what Start reads into audioindex.
            comboBoxAudioReflector.DataSource = new BindingSource(reflectors, null);
            comboBoxAudioReflector.DisplayMember = "Value";
            comboBoxAudioReflector.ValueMember = "Key";

            // Selects the entry whose key equals audioindex, initially 4000 ("none").
            comboBoxAudioReflector.SelectedValue = audioindex;

            comboBoxVolume.SelectedIndex = 3;
            // Sets up the three decoder parameter sets once before any frame is decoded.
            mbelib.mbe_initMbeParms(ref cur_mp,
                                        ref prev_mp,
                                        ref prev_mp_enhanced);

            // The decoder reads four rows; each is sized 24, the length of the longest mapping
            // table.
            for (int i = 0; i < 4; i++)
            {
                ambe_fr[i] = new byte[24];
            }

            // These buttons are hidden, and the command button is disabled until the session
            // allows it.
            buttonNew.Visible = false;
            buttonSave.Visible = false;
            buttonShowNew.Visible = false;

            buttonCOMMAND.Enabled = false;
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            // Clears the session flags so the first click on Login takes the login path.
            bLogin = false;
            bLoginAktive = false;
            PINGcount = 0;

            checkBoxMASTERREPEATER.Checked = false;
            checkBoxCLIENTREPEATER.Checked = false;
            checkBoxM2MSERVER.Checked = false;
            checkBoxDONGLESERVER.Checked = false;
            checkBoxDATABASE.Checked = false;
            checkBoxMMDVMDMO.Checked = false;
            checkBoxRPTR.Checked = false;

            comboBoxDongle_TS1_Art.SelectedIndex = 0;

            comboParamaterBindingSource.Clear();

            // Zeroes every numeric field first; LoadParameters runs last so that the stored name
            // and client ID overwrite these defaults.
            numericCLIENTID.Value = 0;
            numericMASTERID.Value = 0;
            numericCOUNTRY_ID.Value = 0;
            numericPARTNER_ID.Value = 0;
            numericPARTNER_ID2.Value = 0; 
            numericMASTERREPEATERPORT.Value = 0;
            numericCLIENTREPEATERPORT.Value = 0;

            numericWEBSERVERPORT.Value = 0;
            numericDEFAULTUSERID.Value = 0;

            // Server settings cannot be edited or sent while offline.
            groupBoxMaster.Enabled = false;
            buttonSEND.Enabled = false;

            this.Text = this.Text + " - Vers. " + Version_Display;

            // Must follow the resets above, otherwise the selected entry's name and ID would be
            // overwritten with zeros.
            LoadParameters();
        }

        /// <summary>
        /// Sends a restart request with the selected entry's IP, goes back to the first tab and
        /// then runs the login handler, which logs out while bLogin is true.
        /// </summary>
        private void buttonRestart_Click(object sender, EventArgs e)
        {
            // Takes the IP from the selected ComboParamater, not from the combo's text, and needs
            // udp_service to be set.
            udp_service.SendRESTART(Convert.ToInt32(numericCLIENTID.Value), textBoxMASTERPASSWORT.Text, ((ComboParamater)(comboBoxMASTERIP.SelectedItem)).IP);

            tabControlMaster.SelectedIndex = 0;

            buttonLOGIN_Click(sender, e);
            MessageBox.Show("Please wait 15 sec. - IPSC2 Server restaring - LOGIN again");
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Needs an active udp_service, which exists only after a login.
            udp_service.SendReflRequest();
        }

        /// <summary>
        /// Toggles the session: with bLogin set it stops audio, logs out and resets the UI;
        /// otherwise, unless a login is already pending, it checks the inputs, creates a
        /// UdpService, sends LOGIN and records the master entry.
        /// </summary>
        private void buttonLOGIN_Click(object sender, EventArgs e)
        {
            if (bLogin)
            {
                // Audio is stopped first because stopping it sends SendAudio(0) through
                // udp_service, which is nulled below.
                if (bAudioRun)  buttonStartStop_Click(sender, e);

                timerPING.Stop();

                // LOGOUT is sent before the listener stops and the service is discarded.
                udp_service.SendLOGOUT(Convert.ToInt32(numericCLIENTID.Value), textBoxMASTERPASSWORT.Text, ((ComboParamater)(comboBoxMASTERIP.SelectedItem)).IP);

                udp_service.StopServiceListen();

                // Removing the handlers keeps the discarded service from raising events into this
                // form.
                udp_service.TextChanged -= new TextChangedEventHandlerUDP(dmr_TextChanged);
                udp_service.AudioChanged -= new AudioChangedEventHandlerUDP(dmr_AudioChanged);

                udp_service = null;

                bLogin = false;
                bLoginAktive = false;

                pictureBoxMain.Visible = true;

                textBoxMonitor.Text = "";

                buttonLOGIN.Text = "Login";
                labelMASTERAKTIV.Text = "OFFLINE";
                labelMASTERAKTIV.BackColor = Color.Red;

                // Unlocks the connection fields that the login path locked.
                comboBoxMASTERIP.Enabled = true;
                textBoxMASTERNAME.Enabled = true;
                textBoxMASTERPASSWORT.Enabled = true;
                numericCLIENTID.Enabled = true;

                groupBoxMaster.Enabled = false;
                buttonSEND.Enabled = false;

                buttonCOMMAND.Enabled = false;

                // Received SMS and GPS rows belong to the session and are cleared, with their
                // counters reset.
                sMSMessageBindingSource.Clear();
                iNextSMS = 0;

                gPSMessageBindingSource.Clear();
                iNextGPS = 0;
            }
            else
            {
                // While a LOGIN is pending (bLoginAktive) a further click does nothing.
                if (!bLoginAktive)
                {
                    // Each required field is checked in order; the first one missing shows a
                    // message, takes focus and ends the attempt.
                    if (string.IsNullOrEmpty(comboBoxMASTERIP.Text))
                    {
                        MessageBox.Show("IPSC2 MASTER IP required");
                        comboBoxMASTERIP.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(textBoxMASTERNAME.Text))
                    {
                        MessageBox.Show("NAME required");
                        textBoxMASTERNAME.Focus();
                        return;
                    }

                    // Client IDs below 2000000, including the default 0, are rejected.
                    if (Convert.ToInt32(numericCLIENTID.Value) < 2000000)
                    {
                        MessageBox.Show("CLIENT ID required");
                        numericCLIENTID.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(textBoxMASTERPASSWORT.Text))
                    {
                        MessageBox.Show("PASSWORD required");
                        textBoxMASTERPASSWORT.Focus();
                        return;
                    }

                    // A leftover service from an earlier attempt is stopped and unsubscribed
                    // before a new one is created on the same port 8870.
                    if (udp_service != null)
                    {
                        udp_service.StopServiceListen();

                        udp_service.TextChanged -= new TextChangedEventHandlerUDP(dmr_TextChanged);
                        udp_service.AudioChanged -= new AudioChangedEventHandlerUDP(dmr_AudioChanged);

                        udp_service = null;
                        // Pauses 300 ms between discarding the old service and creating the new
                        // one.
                        Thread.Sleep(300);
                    }

                // Create new...
                //
                udp_service = new UdpService("0.0.0.0", 8870);

                    // Handlers are attached before the running check, so a failed start leaves
                    // them attached to that instance.
                    udp_service.TextChanged += new TextChangedEventHandlerUDP(dmr_TextChanged);
                    udp_service.AudioChanged += new AudioChangedEventHandlerUDP(dmr_AudioChanged);

                    // If the service did not start, this returns before the timer, listener and
                    // LOGIN; bLoginAktive stays false, so the user can click again.
                    if (!udp_service.bUDPRunning) return;

                    // Starts timerPING with a 1 s interval as part of the login.
                    timerPING.Interval = 1000;
                    timerPING.Start();

                    // Listening starts before LOGIN is sent so that the reply can be received.
                    udp_service.StartServiceListen();

                    // LOGIN uses the combo's text, so a typed address that is not yet in the list
                    // works; the entry is then added below.
                    udp_service.SendLOGIN(Convert.ToInt32(numericCLIENTID.Value), textBoxMASTERPASSWORT.Text, comboBoxMASTERIP.Text, this.Version);

                    PINGcount = 0;
                    bLoginAktive = true;

                    // The Login button stays disabled after LOGIN is sent, and this handler does
                    // not enable it again.
                    buttonLOGIN.Enabled = false;

                    buttonCOMMAND.Enabled = false;

                    // A null SelectedItem means the typed IP is not in the list, so a new
                    // Parameter and ComboParamater are created under the next sequential key.
                    ComboParamater cp = (ComboParamater)(comboBoxMASTERIP.SelectedItem);
                    if (cp == null)
                    {
                        Parameter par = new Parameter();
                        par.MasterKey = "master";

                        // The first entry is "master"; later ones add iparam, e.g. iparam 2 gives
                        // "master2".
                        if (iparam > 0) par.MasterKey += iparam.ToString();

                        par.MasterIP = comboBoxMASTERIP.Text;
                        par.MasterNAME = textBoxMASTERNAME.Text;
                        par.ClientID = Convert.ToInt32(numericCLIENTID.Value);

                        parameters.Add(par);

                        iparam++;

                        cp = new ComboParamater();
                        cp.KEY = par.MasterKey;
                        cp.IP = par.MasterIP;
                        cp.NAME = par.MasterNAME;
                        cp.ID = par.ClientID;
                        cp.IP_NAME = cp.NAME + "   (" + cp.IP + ")";
                        comboParamaterBindingSource.Add(cp);
                        // Moving Position to the new item selects it, so later reads of Current
                        // and SelectedItem refer to it.
                        comboParamaterBindingSource.Position = comboParamaterBindingSource.IndexOf(cp);
                    }
                    else
                    {
                        ((ComboParamater)(comboParamaterBindingSource.Current)).ID = Convert.ToInt32(numericCLIENTID.Value);

                        // Copies the current item's IP, name and ID, which the name and ID change
                        // handlers may have edited, into the Parameter with the same key.
                        parameters[((ComboParamater)comboParamaterBindingSource.Current).KEY].MasterIP = ((ComboParamater)comboParamaterBindingSource.Current).IP;
                        parameters[((ComboParamater)comboParamaterBindingSource.Current).KEY].MasterNAME = ((ComboParamater)comboParamaterBindingSource.Current).NAME;
                        parameters[((ComboParamater)comboParamaterBindingSource.Current).KEY].ClientID = ((ComboParamater)comboParamaterBindingSource.Current).ID;
                    }

                    // Saves all entries before the session is confirmed, so a new or edited entry
                    // is stored even if the login then fails.
                    parameters.WriteParameters();

                    // Locks the connection fields for the session; the logout path unlocks them.
                    comboBoxMASTERIP.Enabled = false;
                    textBoxMASTERNAME.Enabled = false;
                    numericCLIENTID.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo from stored parameters; for a stored array of 3 it looks up master,
        /// master1 and master2 and leaves iparam at 3.
        /// </summary>
        void LoadParameters()
        {
            parameters = Parameters.ReadParameters();

            // If nothing could be read the combo stays empty and the method ends.
            if (parameters == null) return;

            if (parameters.ParameterArray.Length > 0)
            {

                for (int i = 0; i < parameters.ParameterArray.Length; i++)
                {
                    string key = "master";
                    if (i > 0) key += i.ToString();

                    // Looks up entries by generated key rather than by array position, so the keys
                    // are expected to run without gaps, which buttonRemoveIP_Click restores.
                    Parameter par = parameters[key];

                    ComboParamater cp = new ComboParamater();
                    cp.KEY = par.MasterKey;
                    cp.IP = par.MasterIP;
                    cp.NAME = par.MasterNAME;
                    cp.ID = par.ClientID;
                    cp.IP_NAME = cp.NAME + "   (" + cp.IP + ")";
                    comboParamaterBindingSource.Add(cp);

                    iparam = i + 1;
                }

                // Syncs the combo with the binding source's current item.
                comboBoxMASTERIP.SelectedIndex = comboParamaterBindingSource.Position;
                // Called directly because the handler ignores its arguments and the index may not
                // have changed, in which case the event would not fire and the name and ID fields
                // would stay at zero.
                comboBoxMASTERIP_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Invoke runs SetTextBox with the text and ID on the form's UI thread and waits for it;
        /// any exception, such as one from a form whose handle is gone, is swallowed.
        /// </summary>
        private void dmr_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                this.Invoke(new Action<string, long>(SetTextBox), new object[] { e.Text, e.ID });
            }
            catch { }
        }

        /// <summary>
        /// Loads the selected entry's name and client ID into the edit fields; these assignments
        /// trigger the two change handlers below, which write the same values back.
        /// </summary>
        private void comboBoxMASTERIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboParamater cp = (ComboParamater)comboBoxMASTERIP.SelectedItem;
            if (cp == null) return;
            textBoxMASTERNAME.Text = cp.NAME;
            numericCLIENTID.Value = cp.ID;
        }

        /// <summary>
        /// Draws each item of the owner-drawn combo as its IP_NAME, "name   (ip)".
        /// </summary>
        private void comboBoxMASTERIP_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, and then only the background and focus
            // rectangle are painted.
            if (e.Index >= 0)
            {
                ComboParamater cp = (ComboParamater)comboBoxMASTERIP.Items[e.Index];
                TextRenderer.DrawText(e.Graphics, cp.IP_NAME, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Name edits go straight into the selected item and its display text; they are saved to
        /// parameters only on the next login.
        /// </summary>
        private void textBoxMASTERNAME_TextChanged(object sender, EventArgs e)
        {
            ComboParamater cp = (ComboParamater)comboBoxMASTERIP.SelectedItem;
            if (cp == null) return;
            cp.NAME = textBoxMASTERNAME.Text;
            cp.IP_NAME = cp.NAME + "   (" + cp.IP + ")";
        }

        /// <summary>
        /// Client ID edits update the selected item in memory; a later login copies them into
        /// parameters and writes them.
        /// </summary>
        private void numericCLIENTID_ValueChanged(object sender, EventArgs e)
        {
            ComboParamater cp = (ComboParamater)comboBoxMASTERIP.SelectedItem;
            if (cp != null) cp.ID = Convert.ToInt32(numericCLIENTID.Value);
        }

        /// <summary>
        /// Removes the selected entry, then rebuilds parameters from the remaining items and
        /// renumbers their keys; for example, removing master1 from master, master1, master2 leaves
        /// master and master1 with iparam 2.
        /// </summary>
        private void buttonRemoveIP_Click(object sender, EventArgs e)
        {
            ComboParamater cp = (ComboParamater)comboBoxMASTERIP.SelectedItem;
            if (cp == null) return;
            comboParamaterBindingSource.Remove(cp);
            // After the removal the combo selects whatever the binding source now reports as
            // current.
            comboBoxMASTERIP.SelectedIndex = comboParamaterBindingSource.Position;

            // keys stay in sequence: master, master1, master2 ...
            parameters = new Parameters();
            // Starting from an empty Parameters keeps removed keys from being written back.
            iparam = 0;
            foreach (ComboParamater c in comboParamaterBindingSource)
            {
                Parameter par = new Parameter();
                par.MasterKey = "master";
                if (iparam > 0) par.MasterKey += iparam.ToString();
                par.MasterIP = c.IP;
                par.MasterNAME = c.NAME;
                par.ClientID = c.ID;
                parameters.Add(par);
                // The item's KEY is updated too, so the next login's lookup by Current.KEY finds
                // the renumbered record.
                c.KEY = par.MasterKey;
                iparam++;
            }
            parameters.WriteParameters();
        }

        private void buttonCOMMAND_Click(object sender, EventArgs e)
        {
            // Empty command text is ignored; otherwise the text is sent along with the client ID.
            if (string.IsNullOrEmpty(textBoxCommandLine.Text)) return;
            udp_service.SendCommand(Convert.ToInt32(numericCLIENTID.Value), textBoxCommandLine.Text);
        }

        /// <summary>
        /// Starts or stops playback: Start builds a fresh buffer and player and asks the server for
        /// the selected reflector; Stop asks for 0 and disposes the player.
        /// </summary>
        private void buttonStartStop_Click(object sender, EventArgs e)
        {
            if (!bAudioRun)
            {
                // audioindex is the reflector's dictionary key, such as 4000 for "none".
                audioindex = Convert.ToInt32(comboBoxAudioReflector.SelectedValue);
                // Parsed with the invariant culture, so a value like "1.5" reads the same whatever
                // the system locale; text that is not a number throws here.
                Gain = Convert.ToSingle(comboBoxVolume.Text, System.Globalization.CultureInfo.InvariantCulture);
                Value_max = short.MaxValue;
                Value_min = short.MinValue;

                // 8000 Hz, 16-bit, mono: each decoded frame of 160 samples is 320 bytes, or 20 ms
                // of sound.
                pcmProvider = new BufferedWaveProvider(new WaveFormat(8000, 16, 1));
                // When playback falls behind and the buffer fills, new samples are dropped instead
                // of an exception being thrown.
                pcmProvider.DiscardOnBufferOverflow = true;
                pcmPlayer = new WaveOut(WaveCallbackInfo.FunctionCallback());
                // Uses the combo index as the device number, which matches because the constructor
                // added the devices in index order.
                pcmPlayer.DeviceNumber = comboBoxAudioOut.SelectedIndex;
                pcmPlayer.Init(pcmProvider);
                pcmPlayer.Play();
                // The player is ready and playing before the flag is set and the request is sent,
                // so the first frames to arrive have a buffer to fill.
                bAudioRun = true;

                udp_service.SendAudio(audioindex);
                textBoxAudioInfo.Text = "";
                buttonStartStop.Text = "Stop";
                buttonStartStop.BackColor = Color.Green;
            }
            else
            {
                // The flag is cleared first so that dmr_AudioChanged stops adding samples before
                // the player is torn down.
                bAudioRun = false;
                // Asks the server to stop sending audio by sending 0.
                udp_service.SendAudio(0);

                pcmPlayer.Stop();
                pcmPlayer.Dispose();
                pcmPlayer = null;
                pcmProvider = null;

                buttonStartStop.Text = "Start";
                buttonStartStop.BackColor = Color.Gray;
            }
        }

        // AMBE frames of 72 bits each -> 160 samples of 16 bit PCM a frame
        private void dmr_AudioChanged(object sender, AudioChangedEventArgs e)
        {
            // Reads pcmProvider once into a local, so Stop setting the field to null while the
            // loop runs does not affect this call.
            BufferedWaveProvider provider = pcmProvider;
            if (!bAudioRun || provider == null) return;

            // Walks the buffer in 9-byte frames and ignores any shorter tail: 27 bytes give 3
            // frames (480 samples), 20 bytes give 2 frames and skip the last 2 bytes.
            for (x = 0; x + 9 <= e.REC.Length; x += 9)
            {
                Array.Copy(e.REC, x, ambe, 0, 9);
                // Unpacks bit k from byte k/8, highest bit first; for k = 10 that is byte 1
                // shifted right by 7 - 2 = 5, masked to 0 or 1.
                for (ambe_raw_counter = 0; ambe_raw_counter < 72; ambe_raw_counter++)
                {
                    inputbyte = ambe[ambe_raw_counter / 8];
                    ambe_raw_data[ambe_raw_counter] = (byte)((inputbyte >> (7 - ambe_raw_counter % 8)) & 1);
                }
                // Regroups the 72 bits into the decoder's four rows using the mapping tables.
                for (i = 0; i < 24; i++) ambe_fr[0][i] = ambe_raw_data[ambe_pp_mapping1[i]];
                for (i = 0; i < 23; i++) ambe_fr[1][i] = ambe_raw_data[ambe_pp_mapping2[i]];
                for (i = 0; i < 11; i++) ambe_fr[2][i] = ambe_raw_data[ambe_pp_mapping3[i]];
                for (i = 0; i < 14; i++) ambe_fr[3][i] = ambe_raw_data[ambe_pp_mapping4[i]];

                float[] samples = new float[160];
                // Decodes one frame into 160 float samples, updating the shared parameter sets and
                // error outputs by ref.
                mbelib.mbe_processAmbe3600x2450Framef(samples, ref errs, ref errs2, ref err_str, ambe_fr, ambe_d,
                                                      ref cur_mp, ref prev_mp, ref prev_mp_enhanced, uvquality);

                byte[] pcm = new byte[320];
                for (i = 0; i < 160; i++)
                {
                    // Scales by Gain, clamps to the 16-bit range and truncates: 1000.6 × 4 =
                    // 4002.4 becomes 4002, while 10000 × 4 = 40000 is clamped to 32767.
                    short sample = (short)Math.Max(Value_min, Math.Min(Value_max, samples[i] * Gain));
                    // Stored little-endian as the 16-bit WaveFormat expects: 4002 (0x0FA2) becomes
                    // the bytes 0xA2 then 0x0F.
                    pcm[2 * i] = (byte)sample;
                    pcm[2 * i + 1] = (byte)(sample >> 8);
                }
                // Adds all 320 bytes of the frame, or drops them if the buffer is full.
                provider.AddSamples(pcm, 0, pcm.Length);
            }

            try
            {
                // BeginInvoke queues the UI update without waiting for it; exceptions from queuing
                // are swallowed.
                this.BeginInvoke(new Action(() =>
                {
                    // Appends the event text only when it is not already the last line, so the
                    // same text arriving on many frames shows once.
                    if (!textBoxAudioInfo.Text.EndsWith(e.Text + "\r\n")) textBoxAudioInfo.AppendText(e.Text + "\r\n");
                }));
            }
            catch { }
        }
    }
}
