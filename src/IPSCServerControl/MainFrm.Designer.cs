namespace IPSCServerControl
{
  using System.Windows.Forms;

  public partial class MainFrm : Form
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tabControlMaster = new System.Windows.Forms.TabControl();
      this.tabPageSystem = new System.Windows.Forms.TabPage();
      this.groupBoxCommandLine = new System.Windows.Forms.GroupBox();
      this.buttonCOMMAND = new System.Windows.Forms.Button();
      this.textBoxCommandLine = new System.Windows.Forms.TextBox();
      this.buttonRemoveIP = new System.Windows.Forms.Button();
      this.label13 = new System.Windows.Forms.Label();
      this.textBoxMASTERNAME = new System.Windows.Forms.TextBox();
      this.comboBoxMASTERIP = new System.Windows.Forms.ComboBox();
      this.comboParamaterBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.groupBoxMaster = new System.Windows.Forms.GroupBox();
      this.numericDEFAULTUSERID = new System.Windows.Forms.NumericUpDown();
      this.label24 = new System.Windows.Forms.Label();
      this.numericPARTNER_ID2 = new System.Windows.Forms.NumericUpDown();
      this.textBoxDAPNET_IP = new System.Windows.Forms.TextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.textBoxDAPNET_TXGRP = new System.Windows.Forms.TextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.checkBoxRPTR = new System.Windows.Forms.CheckBox();
      this.checkBoxDATABASE = new System.Windows.Forms.CheckBox();
      this.numericPARTNER_ID = new System.Windows.Forms.NumericUpDown();
      this.comboBoxDongle_TS1_Art = new System.Windows.Forms.ComboBox();
      this.numericUpDownGPS_PORT = new System.Windows.Forms.NumericUpDown();
      this.label21 = new System.Windows.Forms.Label();
      this.textBoxGPS_PWD = new System.Windows.Forms.TextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.textBoxGPS_USER = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.textBoxGPS_IP = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.textBoxServerName = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.textBoxSYSOPPassword = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.textBoxSYSOPEMAIL = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.buttonRefresh = new System.Windows.Forms.Button();
      this.comboBoxSprache = new System.Windows.Forms.ComboBox();
      this.textBoxPLUSIP = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.buttonRestart = new System.Windows.Forms.Button();
      this.textBoxCLIENTPASSWORT = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.labelMASTERAKTIV = new System.Windows.Forms.Label();
      this.buttonSEND = new System.Windows.Forms.Button();
      this.checkBoxM2MSERVER = new System.Windows.Forms.CheckBox();
      this.checkBoxMMDVMDMO = new System.Windows.Forms.CheckBox();
      this.checkBoxCLIENTREPEATER = new System.Windows.Forms.CheckBox();
      this.checkBoxMASTERREPEATER = new System.Windows.Forms.CheckBox();
      this.checkBoxDONGLESERVER = new System.Windows.Forms.CheckBox();
      this.numericWEBSERVERPORT = new System.Windows.Forms.NumericUpDown();
      this.label5 = new System.Windows.Forms.Label();
      this.numericCLIENTREPEATERPORT = new System.Windows.Forms.NumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.numericMASTERREPEATERPORT = new System.Windows.Forms.NumericUpDown();
      this.label3 = new System.Windows.Forms.Label();
      this.numericCOUNTRY_ID = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.numericMASTERID = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.textBoxMASTERPASSWORT = new System.Windows.Forms.TextBox();
      this.numericCLIENTID = new System.Windows.Forms.NumericUpDown();
      this.label8 = new System.Windows.Forms.Label();
      this.buttonLOGIN = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.pictureBoxMain = new System.Windows.Forms.PictureBox();
      this.textBoxMonitor = new System.Windows.Forms.TextBox();
      this.tabPageMasterRepeater = new System.Windows.Forms.TabPage();
      this.dataGridViewMasterRepeater = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dMRIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iPADDRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pORTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pASSWORTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.masterRepeaterBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageClientRepeater = new System.Windows.Forms.TabPage();
      this.dataGridViewClientRepeater = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Conn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dMRIDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iPADDRDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pORTDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pASSWORTDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clientRepeaterBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageMatrixTS1 = new System.Windows.Forms.TabPage();
      this.dataGridViewTS1 = new System.Windows.Forms.DataGridView();
      this.nrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.callDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bindingSourceMatrixTS1 = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageMatrixTS2 = new System.Windows.Forms.TabPage();
      this.dataGridViewTS2 = new System.Windows.Forms.DataGridView();
      this.nrDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.callDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bindingSourceMatrixTS2 = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageMAP = new System.Windows.Forms.TabPage();
      this.dataGridViewMAP = new System.Windows.Forms.DataGridView();
      this.mAPgrpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mAPslotDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mAPreflDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mAPonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mAPtextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MAPAllow1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MAPAllow2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MAPAllow3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mAPBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageDongle = new System.Windows.Forms.TabPage();
      this.dataGridViewDongleListe = new System.Windows.Forms.DataGridView();
      this.lfdnrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.callDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dMRIDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tGDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dongleListeBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageUserList = new System.Windows.Forms.TabPage();
      this.dataGridViewUserListe = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Hardware = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DURATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DMR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Via = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Slot = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Dest = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.BER = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.RSSI = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Floor = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.userListeBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageInfo = new System.Windows.Forms.TabPage();
      this.dataGridViewInfo = new System.Windows.Forms.DataGridView();
      this.iNDEXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dMRIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.rPTRCALLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tS1FIXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tS2FIXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.rEFLECTORDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MONITOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.RPTR_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageSMS = new System.Windows.Forms.TabPage();
      this.dataGridViewSMSMessage = new System.Windows.Forms.DataGridView();
      this.nrDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.SourceCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDSouceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDViaRPTRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDDestinationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sMSTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.SourceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sMSMessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageGPS = new System.Windows.Forms.TabPage();
      this.dataGridViewGPS = new System.Windows.Forms.DataGridView();
      this.nrDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSSouceIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSViaRPTRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSSouceCallDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSlatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSlonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSspeedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.GPSheading = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sourceTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gPSMessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabPageAudio = new System.Windows.Forms.TabPage();
      this.textBoxAudioInfo = new System.Windows.Forms.TextBox();
      this.groupBoxReflectorSetup = new System.Windows.Forms.GroupBox();
      this.comboBoxAudioReflector = new System.Windows.Forms.ComboBox();
      this.buttonStartStop = new System.Windows.Forms.Button();
      this.label12 = new System.Windows.Forms.Label();
      this.groupBoxAudioSetup = new System.Windows.Forms.GroupBox();
      this.comboBoxVolume = new System.Windows.Forms.ComboBox();
      this.label15 = new System.Windows.Forms.Label();
      this.comboBoxAudioOut = new System.Windows.Forms.ComboBox();
      this.label11 = new System.Windows.Forms.Label();
      this.timerPING = new System.Windows.Forms.Timer(this.components);
      this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tglistBindingSourceTS1 = new System.Windows.Forms.BindingSource(this.components);
      this.tglistBindingSourceTS2 = new System.Windows.Forms.BindingSource(this.components);
      this.buttonNew = new System.Windows.Forms.Button();
      this.buttonSave = new System.Windows.Forms.Button();
      this.buttonShowNew = new System.Windows.Forms.Button();
      this.tabControlMaster.SuspendLayout();
      this.tabPageSystem.SuspendLayout();
      this.groupBoxCommandLine.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboParamaterBindingSource)).BeginInit();
      this.groupBoxMaster.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericDEFAULTUSERID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPARTNER_ID2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPARTNER_ID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGPS_PORT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericWEBSERVERPORT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCLIENTREPEATERPORT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMASTERREPEATERPORT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCOUNTRY_ID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMASTERID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCLIENTID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).BeginInit();
      this.tabPageMasterRepeater.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMasterRepeater)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.masterRepeaterBindingSource)).BeginInit();
      this.tabPageClientRepeater.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClientRepeater)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientRepeaterBindingSource)).BeginInit();
      this.tabPageMatrixTS1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTS1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMatrixTS1)).BeginInit();
      this.tabPageMatrixTS2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTS2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMatrixTS2)).BeginInit();
      this.tabPageMAP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mAPBindingSource)).BeginInit();
      this.tabPageDongle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDongleListe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dongleListeBindingSource)).BeginInit();
      this.tabPageUserList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUserListe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.userListeBindingSource)).BeginInit();
      this.tabPageInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).BeginInit();
      this.tabPageSMS.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSMSMessage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sMSMessageBindingSource)).BeginInit();
      this.tabPageGPS.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGPS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gPSMessageBindingSource)).BeginInit();
      this.tabPageAudio.SuspendLayout();
      this.groupBoxReflectorSetup.SuspendLayout();
      this.groupBoxAudioSetup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tglistBindingSourceTS1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglistBindingSourceTS2)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControlMaster
      // 
      this.tabControlMaster.Controls.Add(this.tabPageSystem);
      this.tabControlMaster.Controls.Add(this.tabPageMasterRepeater);
      this.tabControlMaster.Controls.Add(this.tabPageClientRepeater);
      this.tabControlMaster.Controls.Add(this.tabPageMatrixTS1);
      this.tabControlMaster.Controls.Add(this.tabPageMatrixTS2);
      this.tabControlMaster.Controls.Add(this.tabPageMAP);
      this.tabControlMaster.Controls.Add(this.tabPageDongle);
      this.tabControlMaster.Controls.Add(this.tabPageUserList);
      this.tabControlMaster.Controls.Add(this.tabPageInfo);
      this.tabControlMaster.Controls.Add(this.tabPageSMS);
      this.tabControlMaster.Controls.Add(this.tabPageGPS);
      this.tabControlMaster.Controls.Add(this.tabPageAudio);
      this.tabControlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControlMaster.Location = new System.Drawing.Point(0, 0);
      this.tabControlMaster.Name = "tabControlMaster";
      this.tabControlMaster.SelectedIndex = 0;
      this.tabControlMaster.Size = new System.Drawing.Size(836, 622);
      this.tabControlMaster.TabIndex = 0;
      this.tabControlMaster.SelectedIndexChanged += new System.EventHandler(this.tabControlMaster_SelectedIndexChanged);
      // 
      // tabPageSystem
      // 
      this.tabPageSystem.Controls.Add(this.groupBoxCommandLine);
      this.tabPageSystem.Controls.Add(this.buttonRemoveIP);
      this.tabPageSystem.Controls.Add(this.label13);
      this.tabPageSystem.Controls.Add(this.textBoxMASTERNAME);
      this.tabPageSystem.Controls.Add(this.comboBoxMASTERIP);
      this.tabPageSystem.Controls.Add(this.groupBoxMaster);
      this.tabPageSystem.Controls.Add(this.textBoxMASTERPASSWORT);
      this.tabPageSystem.Controls.Add(this.numericCLIENTID);
      this.tabPageSystem.Controls.Add(this.label8);
      this.tabPageSystem.Controls.Add(this.buttonLOGIN);
      this.tabPageSystem.Controls.Add(this.label7);
      this.tabPageSystem.Controls.Add(this.label6);
      this.tabPageSystem.Controls.Add(this.pictureBoxMain);
      this.tabPageSystem.Controls.Add(this.textBoxMonitor);
      this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
      this.tabPageSystem.Name = "tabPageSystem";
      this.tabPageSystem.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSystem.Size = new System.Drawing.Size(828, 596);
      this.tabPageSystem.TabIndex = 0;
      this.tabPageSystem.Text = "System";
      this.tabPageSystem.UseVisualStyleBackColor = true;
      // 
      // groupBoxCommandLine
      // 
      this.groupBoxCommandLine.Controls.Add(this.buttonCOMMAND);
      this.groupBoxCommandLine.Controls.Add(this.textBoxCommandLine);
      this.groupBoxCommandLine.Location = new System.Drawing.Point(12, 536);
      this.groupBoxCommandLine.Name = "groupBoxCommandLine";
      this.groupBoxCommandLine.Size = new System.Drawing.Size(801, 57);
      this.groupBoxCommandLine.TabIndex = 12;
      this.groupBoxCommandLine.TabStop = false;
      this.groupBoxCommandLine.Text = "Command Line";
      // 
      // buttonCOMMAND
      // 
      this.buttonCOMMAND.Location = new System.Drawing.Point(703, 20);
      this.buttonCOMMAND.Name = "buttonCOMMAND";
      this.buttonCOMMAND.Size = new System.Drawing.Size(93, 23);
      this.buttonCOMMAND.TabIndex = 1;
      this.buttonCOMMAND.Text = "&Send";
      this.buttonCOMMAND.UseVisualStyleBackColor = true;
      this.buttonCOMMAND.Click += new System.EventHandler(this.buttonCOMMAND_Click);
      // 
      // textBoxCommandLine
      // 
      this.textBoxCommandLine.Location = new System.Drawing.Point(13, 20);
      this.textBoxCommandLine.MaxLength = 80;
      this.textBoxCommandLine.Name = "textBoxCommandLine";
      this.textBoxCommandLine.Size = new System.Drawing.Size(671, 20);
      this.textBoxCommandLine.TabIndex = 0;
      // 
      // buttonRemoveIP
      // 
      this.buttonRemoveIP.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonRemoveIP.Location = new System.Drawing.Point(250, 10);
      this.buttonRemoveIP.Name = "buttonRemoveIP";
      this.buttonRemoveIP.Size = new System.Drawing.Size(15, 23);
      this.buttonRemoveIP.TabIndex = 2;
      this.buttonRemoveIP.Text = "-";
      this.buttonRemoveIP.UseVisualStyleBackColor = true;
      this.buttonRemoveIP.Click += new System.EventHandler(this.buttonRemoveIP_Click);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(273, 16);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(38, 13);
      this.label13.TabIndex = 3;
      this.label13.Text = "NAME";
      // 
      // textBoxMASTERNAME
      // 
      this.textBoxMASTERNAME.Location = new System.Drawing.Point(317, 12);
      this.textBoxMASTERNAME.Name = "textBoxMASTERNAME";
      this.textBoxMASTERNAME.Size = new System.Drawing.Size(145, 20);
      this.textBoxMASTERNAME.TabIndex = 4;
      this.textBoxMASTERNAME.TextChanged += new System.EventHandler(this.textBoxMASTERNAME_TextChanged);
      // 
      // comboBoxMASTERIP
      // 
      this.comboBoxMASTERIP.DataSource = this.comboParamaterBindingSource;
      this.comboBoxMASTERIP.DisplayMember = "IP";
      this.comboBoxMASTERIP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboBoxMASTERIP.DropDownWidth = 200;
      this.comboBoxMASTERIP.FormattingEnabled = true;
      this.comboBoxMASTERIP.Location = new System.Drawing.Point(111, 11);
      this.comboBoxMASTERIP.Name = "comboBoxMASTERIP";
      this.comboBoxMASTERIP.Size = new System.Drawing.Size(135, 21);
      this.comboBoxMASTERIP.TabIndex = 1;
      this.comboBoxMASTERIP.ValueMember = "KEY";
      this.comboBoxMASTERIP.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxMASTERIP_DrawItem);
      this.comboBoxMASTERIP.SelectedIndexChanged += new System.EventHandler(this.comboBoxMASTERIP_SelectedIndexChanged);
      // 
      // comboParamaterBindingSource
      // 
      this.comboParamaterBindingSource.DataSource = typeof(IPSCServerControl.ComboParamater);
      // 
      // groupBoxMaster
      // 
      this.groupBoxMaster.Controls.Add(this.numericDEFAULTUSERID);
      this.groupBoxMaster.Controls.Add(this.label24);
      this.groupBoxMaster.Controls.Add(this.numericPARTNER_ID2);
      this.groupBoxMaster.Controls.Add(this.textBoxDAPNET_IP);
      this.groupBoxMaster.Controls.Add(this.label23);
      this.groupBoxMaster.Controls.Add(this.textBoxDAPNET_TXGRP);
      this.groupBoxMaster.Controls.Add(this.label22);
      this.groupBoxMaster.Controls.Add(this.checkBoxRPTR);
      this.groupBoxMaster.Controls.Add(this.checkBoxDATABASE);
      this.groupBoxMaster.Controls.Add(this.numericPARTNER_ID);
      this.groupBoxMaster.Controls.Add(this.comboBoxDongle_TS1_Art);
      this.groupBoxMaster.Controls.Add(this.numericUpDownGPS_PORT);
      this.groupBoxMaster.Controls.Add(this.label21);
      this.groupBoxMaster.Controls.Add(this.textBoxGPS_PWD);
      this.groupBoxMaster.Controls.Add(this.label18);
      this.groupBoxMaster.Controls.Add(this.textBoxGPS_USER);
      this.groupBoxMaster.Controls.Add(this.label19);
      this.groupBoxMaster.Controls.Add(this.textBoxGPS_IP);
      this.groupBoxMaster.Controls.Add(this.label20);
      this.groupBoxMaster.Controls.Add(this.textBoxServerName);
      this.groupBoxMaster.Controls.Add(this.label17);
      this.groupBoxMaster.Controls.Add(this.textBoxSYSOPPassword);
      this.groupBoxMaster.Controls.Add(this.label16);
      this.groupBoxMaster.Controls.Add(this.textBoxSYSOPEMAIL);
      this.groupBoxMaster.Controls.Add(this.label14);
      this.groupBoxMaster.Controls.Add(this.buttonRefresh);
      this.groupBoxMaster.Controls.Add(this.comboBoxSprache);
      this.groupBoxMaster.Controls.Add(this.textBoxPLUSIP);
      this.groupBoxMaster.Controls.Add(this.label10);
      this.groupBoxMaster.Controls.Add(this.buttonRestart);
      this.groupBoxMaster.Controls.Add(this.textBoxCLIENTPASSWORT);
      this.groupBoxMaster.Controls.Add(this.label9);
      this.groupBoxMaster.Controls.Add(this.labelMASTERAKTIV);
      this.groupBoxMaster.Controls.Add(this.buttonSEND);
      this.groupBoxMaster.Controls.Add(this.checkBoxM2MSERVER);
      this.groupBoxMaster.Controls.Add(this.checkBoxMMDVMDMO);
      this.groupBoxMaster.Controls.Add(this.checkBoxCLIENTREPEATER);
      this.groupBoxMaster.Controls.Add(this.checkBoxMASTERREPEATER);
      this.groupBoxMaster.Controls.Add(this.checkBoxDONGLESERVER);
      this.groupBoxMaster.Controls.Add(this.numericWEBSERVERPORT);
      this.groupBoxMaster.Controls.Add(this.label5);
      this.groupBoxMaster.Controls.Add(this.numericCLIENTREPEATERPORT);
      this.groupBoxMaster.Controls.Add(this.label4);
      this.groupBoxMaster.Controls.Add(this.numericMASTERREPEATERPORT);
      this.groupBoxMaster.Controls.Add(this.label3);
      this.groupBoxMaster.Controls.Add(this.numericCOUNTRY_ID);
      this.groupBoxMaster.Controls.Add(this.label2);
      this.groupBoxMaster.Controls.Add(this.numericMASTERID);
      this.groupBoxMaster.Controls.Add(this.label1);
      this.groupBoxMaster.Location = new System.Drawing.Point(12, 38);
      this.groupBoxMaster.Name = "groupBoxMaster";
      this.groupBoxMaster.Size = new System.Drawing.Size(802, 308);
      this.groupBoxMaster.TabIndex = 10;
      this.groupBoxMaster.TabStop = false;
      this.groupBoxMaster.Text = "Master";
      // 
      // numericDEFAULTUSERID
      // 
      this.numericDEFAULTUSERID.Location = new System.Drawing.Point(141, 174);
      this.numericDEFAULTUSERID.Maximum = new decimal(new int[] {
            7990000,
            0,
            0,
            0});
      this.numericDEFAULTUSERID.Name = "numericDEFAULTUSERID";
      this.numericDEFAULTUSERID.Size = new System.Drawing.Size(78, 20);
      this.numericDEFAULTUSERID.TabIndex = 48;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(10, 176);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(80, 13);
      this.label24.TabIndex = 47;
      this.label24.Text = "Default-User ID";
      // 
      // numericPARTNER_ID2
      // 
      this.numericPARTNER_ID2.Location = new System.Drawing.Point(269, 45);
      this.numericPARTNER_ID2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericPARTNER_ID2.Name = "numericPARTNER_ID2";
      this.numericPARTNER_ID2.Size = new System.Drawing.Size(53, 20);
      this.numericPARTNER_ID2.TabIndex = 46;
      // 
      // textBoxDAPNET_IP
      // 
      this.textBoxDAPNET_IP.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
      this.textBoxDAPNET_IP.Location = new System.Drawing.Point(586, 247);
      this.textBoxDAPNET_IP.MaxLength = 30;
      this.textBoxDAPNET_IP.Name = "textBoxDAPNET_IP";
      this.textBoxDAPNET_IP.Size = new System.Drawing.Size(208, 20);
      this.textBoxDAPNET_IP.TabIndex = 42;
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(583, 227);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(98, 13);
      this.label23.TabIndex = 41;
      this.label23.Text = "DAPNET Server-IP";
      // 
      // textBoxDAPNET_TXGRP
      // 
      this.textBoxDAPNET_TXGRP.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
      this.textBoxDAPNET_TXGRP.Location = new System.Drawing.Point(694, 194);
      this.textBoxDAPNET_TXGRP.MaxLength = 15;
      this.textBoxDAPNET_TXGRP.Name = "textBoxDAPNET_TXGRP";
      this.textBoxDAPNET_TXGRP.Size = new System.Drawing.Size(100, 20);
      this.textBoxDAPNET_TXGRP.TabIndex = 40;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(583, 198);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(100, 13);
      this.label22.TabIndex = 39;
      this.label22.Text = "DAPNET TX-Group";
      // 
      // checkBoxRPTR
      // 
      this.checkBoxRPTR.AutoSize = true;
      this.checkBoxRPTR.Location = new System.Drawing.Point(339, 150);
      this.checkBoxRPTR.Name = "checkBoxRPTR";
      this.checkBoxRPTR.Size = new System.Drawing.Size(88, 17);
      this.checkBoxRPTR.TabIndex = 29;
      this.checkBoxRPTR.Text = "RPTR (6 fig.)";
      this.checkBoxRPTR.UseVisualStyleBackColor = true;
      // 
      // checkBoxDATABASE
      // 
      this.checkBoxDATABASE.AutoSize = true;
      this.checkBoxDATABASE.Location = new System.Drawing.Point(475, 151);
      this.checkBoxDATABASE.Name = "checkBoxDATABASE";
      this.checkBoxDATABASE.Size = new System.Drawing.Size(147, 17);
      this.checkBoxDATABASE.TabIndex = 30;
      this.checkBoxDATABASE.Text = "Client TS1 from Database";
      // 
      // numericPARTNER_ID
      // 
      this.numericPARTNER_ID.Location = new System.Drawing.Point(210, 45);
      this.numericPARTNER_ID.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericPARTNER_ID.Name = "numericPARTNER_ID";
      this.numericPARTNER_ID.Size = new System.Drawing.Size(53, 20);
      this.numericPARTNER_ID.TabIndex = 4;
      // 
      // comboBoxDongle_TS1_Art
      // 
      this.comboBoxDongle_TS1_Art.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDongle_TS1_Art.FormattingEnabled = true;
      this.comboBoxDongle_TS1_Art.Items.AddRange(new object[] {
            "TS1...off",
            "TS1...ON",
            "TS1...XXX"});
      this.comboBoxDongle_TS1_Art.Location = new System.Drawing.Point(475, 19);
      this.comboBoxDongle_TS1_Art.Name = "comboBoxDongle_TS1_Art";
      this.comboBoxDongle_TS1_Art.Size = new System.Drawing.Size(129, 21);
      this.comboBoxDongle_TS1_Art.TabIndex = 22;
      // 
      // numericUpDownGPS_PORT
      // 
      this.numericUpDownGPS_PORT.Location = new System.Drawing.Point(466, 276);
      this.numericUpDownGPS_PORT.Maximum = new decimal(new int[] {
            64000,
            0,
            0,
            0});
      this.numericUpDownGPS_PORT.Name = "numericUpDownGPS_PORT";
      this.numericUpDownGPS_PORT.Size = new System.Drawing.Size(63, 20);
      this.numericUpDownGPS_PORT.TabIndex = 38;
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(336, 278);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(107, 13);
      this.label21.TabIndex = 37;
      this.label21.Text = "GPS Tier-II UDP Port";
      // 
      // textBoxGPS_PWD
      // 
      this.textBoxGPS_PWD.Location = new System.Drawing.Point(466, 247);
      this.textBoxGPS_PWD.MaxLength = 5;
      this.textBoxGPS_PWD.Name = "textBoxGPS_PWD";
      this.textBoxGPS_PWD.Size = new System.Drawing.Size(100, 20);
      this.textBoxGPS_PWD.TabIndex = 36;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(336, 250);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(123, 13);
      this.label18.TabIndex = 35;
      this.label18.Text = "GPS Gateway-Password";
      // 
      // textBoxGPS_USER
      // 
      this.textBoxGPS_USER.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxGPS_USER.Location = new System.Drawing.Point(466, 223);
      this.textBoxGPS_USER.MaxLength = 10;
      this.textBoxGPS_USER.Name = "textBoxGPS_USER";
      this.textBoxGPS_USER.Size = new System.Drawing.Size(100, 20);
      this.textBoxGPS_USER.TabIndex = 34;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(336, 226);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(99, 13);
      this.label19.TabIndex = 33;
      this.label19.Text = "GPS Gateway-User";
      // 
      // textBoxGPS_IP
      // 
      this.textBoxGPS_IP.Location = new System.Drawing.Point(466, 198);
      this.textBoxGPS_IP.MaxLength = 15;
      this.textBoxGPS_IP.Name = "textBoxGPS_IP";
      this.textBoxGPS_IP.Size = new System.Drawing.Size(100, 20);
      this.textBoxGPS_IP.TabIndex = 32;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(336, 201);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(109, 13);
      this.label20.TabIndex = 31;
      this.label20.Text = "GPS Tier-II-Server  IP";
      // 
      // textBoxServerName
      // 
      this.textBoxServerName.Location = new System.Drawing.Point(141, 275);
      this.textBoxServerName.MaxLength = 16;
      this.textBoxServerName.Name = "textBoxServerName";
      this.textBoxServerName.Size = new System.Drawing.Size(176, 20);
      this.textBoxServerName.TabIndex = 20;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(10, 278);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(114, 13);
      this.label17.TabIndex = 19;
      this.label17.Text = "IPSC-Server Linkname";
      // 
      // textBoxSYSOPPassword
      // 
      this.textBoxSYSOPPassword.Location = new System.Drawing.Point(141, 247);
      this.textBoxSYSOPPassword.MaxLength = 16;
      this.textBoxSYSOPPassword.Name = "textBoxSYSOPPassword";
      this.textBoxSYSOPPassword.Size = new System.Drawing.Size(176, 20);
      this.textBoxSYSOPPassword.TabIndex = 18;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(10, 250);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(92, 13);
      this.label16.TabIndex = 17;
      this.label16.Text = "SYSOP Password";
      // 
      // textBoxSYSOPEMAIL
      // 
      this.textBoxSYSOPEMAIL.Location = new System.Drawing.Point(141, 223);
      this.textBoxSYSOPEMAIL.MaxLength = 50;
      this.textBoxSYSOPEMAIL.Name = "textBoxSYSOPEMAIL";
      this.textBoxSYSOPEMAIL.Size = new System.Drawing.Size(176, 20);
      this.textBoxSYSOPEMAIL.TabIndex = 16;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(10, 226);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(71, 13);
      this.label14.TabIndex = 15;
      this.label14.Text = "SYSOP Email";
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.Location = new System.Drawing.Point(696, 63);
      this.buttonRefresh.Name = "buttonRefresh";
      this.buttonRefresh.Size = new System.Drawing.Size(100, 23);
      this.buttonRefresh.TabIndex = 43;
      this.buttonRefresh.Text = "Refresh list";
      this.buttonRefresh.UseVisualStyleBackColor = true;
      this.buttonRefresh.Visible = false;
      this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
      // 
      // comboBoxSprache
      // 
      this.comboBoxSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSprache.FormattingEnabled = true;
      this.comboBoxSprache.Items.AddRange(new object[] {
            "english",
            "deutsch",
            "deutsch cqww",
            "english cqww"});
      this.comboBoxSprache.Location = new System.Drawing.Point(475, 96);
      this.comboBoxSprache.Name = "comboBoxSprache";
      this.comboBoxSprache.Size = new System.Drawing.Size(129, 21);
      this.comboBoxSprache.TabIndex = 27;
      // 
      // textBoxPLUSIP
      // 
      this.textBoxPLUSIP.Location = new System.Drawing.Point(141, 198);
      this.textBoxPLUSIP.MaxLength = 15;
      this.textBoxPLUSIP.Name = "textBoxPLUSIP";
      this.textBoxPLUSIP.Size = new System.Drawing.Size(100, 20);
      this.textBoxPLUSIP.TabIndex = 14;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(10, 201);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(100, 13);
      this.label10.TabIndex = 13;
      this.label10.Text = "DMRPlus-Master IP";
      // 
      // buttonRestart
      // 
      this.buttonRestart.Location = new System.Drawing.Point(696, 99);
      this.buttonRestart.Name = "buttonRestart";
      this.buttonRestart.Size = new System.Drawing.Size(98, 23);
      this.buttonRestart.TabIndex = 44;
      this.buttonRestart.Text = "&Restart Srever";
      this.buttonRestart.UseVisualStyleBackColor = true;
      this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);
      // 
      // textBoxCLIENTPASSWORT
      // 
      this.textBoxCLIENTPASSWORT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxCLIENTPASSWORT.Location = new System.Drawing.Point(141, 123);
      this.textBoxCLIENTPASSWORT.MaxLength = 40;
      this.textBoxCLIENTPASSWORT.Name = "textBoxCLIENTPASSWORT";
      this.textBoxCLIENTPASSWORT.Size = new System.Drawing.Size(176, 20);
      this.textBoxCLIENTPASSWORT.TabIndex = 10;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(10, 126);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(102, 13);
      this.label9.TabIndex = 9;
      this.label9.Text = "PEER-PASSWORD";
      // 
      // labelMASTERAKTIV
      // 
      this.labelMASTERAKTIV.AutoSize = true;
      this.labelMASTERAKTIV.BackColor = System.Drawing.Color.Red;
      this.labelMASTERAKTIV.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelMASTERAKTIV.ForeColor = System.Drawing.Color.White;
      this.labelMASTERAKTIV.Location = new System.Drawing.Point(697, 17);
      this.labelMASTERAKTIV.Name = "labelMASTERAKTIV";
      this.labelMASTERAKTIV.Size = new System.Drawing.Size(97, 24);
      this.labelMASTERAKTIV.TabIndex = 23;
      this.labelMASTERAKTIV.Text = "OFFLINE";
      // 
      // buttonSEND
      // 
      this.buttonSEND.Location = new System.Drawing.Point(696, 141);
      this.buttonSEND.Name = "buttonSEND";
      this.buttonSEND.Size = new System.Drawing.Size(98, 23);
      this.buttonSEND.TabIndex = 45;
      this.buttonSEND.Text = "&Save";
      this.buttonSEND.UseVisualStyleBackColor = true;
      this.buttonSEND.Click += new System.EventHandler(this.buttonSEND_Click);
      // 
      // checkBoxM2MSERVER
      // 
      this.checkBoxM2MSERVER.AutoSize = true;
      this.checkBoxM2MSERVER.Location = new System.Drawing.Point(339, 98);
      this.checkBoxM2MSERVER.Name = "checkBoxM2MSERVER";
      this.checkBoxM2MSERVER.Size = new System.Drawing.Size(130, 17);
      this.checkBoxM2MSERVER.TabIndex = 26;
      this.checkBoxM2MSERVER.Text = "INTERLINK SYSTEM";
      this.checkBoxM2MSERVER.UseVisualStyleBackColor = true;
      // 
      // checkBoxMMDVMDMO
      // 
      this.checkBoxMMDVMDMO.AutoSize = true;
      this.checkBoxMMDVMDMO.Location = new System.Drawing.Point(339, 126);
      this.checkBoxMMDVMDMO.Name = "checkBoxMMDVMDMO";
      this.checkBoxMMDVMDMO.Size = new System.Drawing.Size(137, 17);
      this.checkBoxMMDVMDMO.TabIndex = 28;
      this.checkBoxMMDVMDMO.Text = "MMDVM DMO (7-9 fig.)";
      this.checkBoxMMDVMDMO.UseVisualStyleBackColor = true;
      // 
      // checkBoxCLIENTREPEATER
      // 
      this.checkBoxCLIENTREPEATER.AutoSize = true;
      this.checkBoxCLIENTREPEATER.Location = new System.Drawing.Point(339, 74);
      this.checkBoxCLIENTREPEATER.Name = "checkBoxCLIENTREPEATER";
      this.checkBoxCLIENTREPEATER.Size = new System.Drawing.Size(116, 17);
      this.checkBoxCLIENTREPEATER.TabIndex = 25;
      this.checkBoxCLIENTREPEATER.Text = "PEER REPEATER";
      this.checkBoxCLIENTREPEATER.UseVisualStyleBackColor = true;
      // 
      // checkBoxMASTERREPEATER
      // 
      this.checkBoxMASTERREPEATER.AutoSize = true;
      this.checkBoxMASTERREPEATER.Location = new System.Drawing.Point(339, 48);
      this.checkBoxMASTERREPEATER.Name = "checkBoxMASTERREPEATER";
      this.checkBoxMASTERREPEATER.Size = new System.Drawing.Size(132, 17);
      this.checkBoxMASTERREPEATER.TabIndex = 24;
      this.checkBoxMASTERREPEATER.Text = "MASTER REPEATER";
      this.checkBoxMASTERREPEATER.UseVisualStyleBackColor = true;
      // 
      // checkBoxDONGLESERVER
      // 
      this.checkBoxDONGLESERVER.AutoSize = true;
      this.checkBoxDONGLESERVER.Location = new System.Drawing.Point(339, 19);
      this.checkBoxDONGLESERVER.Name = "checkBoxDONGLESERVER";
      this.checkBoxDONGLESERVER.Size = new System.Drawing.Size(112, 17);
      this.checkBoxDONGLESERVER.TabIndex = 21;
      this.checkBoxDONGLESERVER.Text = "HOTSPOT Server";
      this.checkBoxDONGLESERVER.UseVisualStyleBackColor = true;
      // 
      // numericWEBSERVERPORT
      // 
      this.numericWEBSERVERPORT.Location = new System.Drawing.Point(141, 149);
      this.numericWEBSERVERPORT.Maximum = new decimal(new int[] {
            64000,
            0,
            0,
            0});
      this.numericWEBSERVERPORT.Name = "numericWEBSERVERPORT";
      this.numericWEBSERVERPORT.Size = new System.Drawing.Size(63, 20);
      this.numericWEBSERVERPORT.TabIndex = 12;
      this.numericWEBSERVERPORT.Visible = false;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(10, 151);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(101, 13);
      this.label5.TabIndex = 11;
      this.label5.Text = "SERVER WEB Port";
      this.label5.Visible = false;
      // 
      // numericCLIENTREPEATERPORT
      // 
      this.numericCLIENTREPEATERPORT.Location = new System.Drawing.Point(141, 97);
      this.numericCLIENTREPEATERPORT.Maximum = new decimal(new int[] {
            64000,
            0,
            0,
            0});
      this.numericCLIENTREPEATERPORT.Name = "numericCLIENTREPEATERPORT";
      this.numericCLIENTREPEATERPORT.Size = new System.Drawing.Size(63, 20);
      this.numericCLIENTREPEATERPORT.TabIndex = 8;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(10, 99);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(105, 13);
      this.label4.TabIndex = 7;
      this.label4.Text = "PEER Repeater-Port";
      // 
      // numericMASTERREPEATERPORT
      // 
      this.numericMASTERREPEATERPORT.Location = new System.Drawing.Point(141, 71);
      this.numericMASTERREPEATERPORT.Maximum = new decimal(new int[] {
            64000,
            0,
            0,
            0});
      this.numericMASTERREPEATERPORT.Name = "numericMASTERREPEATERPORT";
      this.numericMASTERREPEATERPORT.Size = new System.Drawing.Size(63, 20);
      this.numericMASTERREPEATERPORT.TabIndex = 6;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(10, 73);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(121, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "MASTER Repeater-Port";
      // 
      // numericCOUNTRY_ID
      // 
      this.numericCOUNTRY_ID.Location = new System.Drawing.Point(141, 45);
      this.numericCOUNTRY_ID.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numericCOUNTRY_ID.Name = "numericCOUNTRY_ID";
      this.numericCOUNTRY_ID.Size = new System.Drawing.Size(63, 20);
      this.numericCOUNTRY_ID.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(10, 47);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(126, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Country ID + Neighbor ID";
      // 
      // numericMASTERID
      // 
      this.numericMASTERID.Location = new System.Drawing.Point(141, 19);
      this.numericMASTERID.Maximum = new decimal(new int[] {
            3999999,
            0,
            0,
            0});
      this.numericMASTERID.Name = "numericMASTERID";
      this.numericMASTERID.Size = new System.Drawing.Size(78, 20);
      this.numericMASTERID.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(10, 21);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(52, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Server ID";
      // 
      // textBoxMASTERPASSWORT
      // 
      this.textBoxMASTERPASSWORT.Location = new System.Drawing.Point(676, 11);
      this.textBoxMASTERPASSWORT.MaxLength = 16;
      this.textBoxMASTERPASSWORT.Name = "textBoxMASTERPASSWORT";
      this.textBoxMASTERPASSWORT.PasswordChar = '*';
      this.textBoxMASTERPASSWORT.Size = new System.Drawing.Size(70, 20);
      this.textBoxMASTERPASSWORT.TabIndex = 8;
      // 
      // numericCLIENTID
      // 
      this.numericCLIENTID.Location = new System.Drawing.Point(533, 12);
      this.numericCLIENTID.Maximum = new decimal(new int[] {
            7999999,
            0,
            0,
            0});
      this.numericCLIENTID.Name = "numericCLIENTID";
      this.numericCLIENTID.Size = new System.Drawing.Size(64, 20);
      this.numericCLIENTID.TabIndex = 6;
      this.numericCLIENTID.ValueChanged += new System.EventHandler(this.numericCLIENTID_ValueChanged);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(468, 16);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(59, 13);
      this.label8.TabIndex = 5;
      this.label8.Text = "CLIENT ID";
      // 
      // buttonLOGIN
      // 
      this.buttonLOGIN.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonLOGIN.Location = new System.Drawing.Point(752, 9);
      this.buttonLOGIN.Name = "buttonLOGIN";
      this.buttonLOGIN.Size = new System.Drawing.Size(62, 23);
      this.buttonLOGIN.TabIndex = 9;
      this.buttonLOGIN.Text = "&Login";
      this.buttonLOGIN.UseVisualStyleBackColor = true;
      this.buttonLOGIN.Click += new System.EventHandler(this.buttonLOGIN_Click);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(601, 15);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(70, 13);
      this.label7.TabIndex = 7;
      this.label7.Text = "PASSWORD";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(9, 15);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(98, 13);
      this.label6.TabIndex = 0;
      this.label6.Text = "IPSC2 MASTER IP";
      // 
      // pictureBoxMain
      // 
      this.pictureBoxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pictureBoxMain.Image = global::IPSCServerControl.Properties.Resources.dmrplus_thumb;
      this.pictureBoxMain.Location = new System.Drawing.Point(317, 366);
      this.pictureBoxMain.Name = "pictureBoxMain";
      this.pictureBoxMain.Size = new System.Drawing.Size(210, 148);
      this.pictureBoxMain.TabIndex = 11;
      this.pictureBoxMain.TabStop = false;
      // 
      // textBoxMonitor
      // 
      this.textBoxMonitor.BackColor = System.Drawing.Color.White;
      this.textBoxMonitor.Location = new System.Drawing.Point(12, 353);
      this.textBoxMonitor.Multiline = true;
      this.textBoxMonitor.Name = "textBoxMonitor";
      this.textBoxMonitor.ReadOnly = true;
      this.textBoxMonitor.Size = new System.Drawing.Size(802, 177);
      this.textBoxMonitor.TabIndex = 11;
      // 
      // tabPageMasterRepeater
      // 
      this.tabPageMasterRepeater.Controls.Add(this.dataGridViewMasterRepeater);
      this.tabPageMasterRepeater.Location = new System.Drawing.Point(4, 22);
      this.tabPageMasterRepeater.Name = "tabPageMasterRepeater";
      this.tabPageMasterRepeater.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageMasterRepeater.Size = new System.Drawing.Size(828, 596);
      this.tabPageMasterRepeater.TabIndex = 1;
      this.tabPageMasterRepeater.Text = "Master";
      this.tabPageMasterRepeater.UseVisualStyleBackColor = true;
      // 
      // dataGridViewMasterRepeater
      // 
      this.dataGridViewMasterRepeater.AllowUserToAddRows = false;
      this.dataGridViewMasterRepeater.AllowUserToDeleteRows = false;
      this.dataGridViewMasterRepeater.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewMasterRepeater.AutoGenerateColumns = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewMasterRepeater.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridViewMasterRepeater.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewMasterRepeater.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dMRIDDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn23,
            this.iPADDRDataGridViewTextBoxColumn,
            this.pORTDataGridViewTextBoxColumn,
            this.pASSWORTDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn37});
      this.dataGridViewMasterRepeater.DataSource = this.masterRepeaterBindingSource;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewMasterRepeater.DefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridViewMasterRepeater.Location = new System.Drawing.Point(3, 3);
      this.dataGridViewMasterRepeater.MultiSelect = false;
      this.dataGridViewMasterRepeater.Name = "dataGridViewMasterRepeater";
      this.dataGridViewMasterRepeater.ReadOnly = true;
      this.dataGridViewMasterRepeater.RowHeadersVisible = false;
      this.dataGridViewMasterRepeater.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewMasterRepeater.Size = new System.Drawing.Size(816, 578);
      this.dataGridViewMasterRepeater.TabIndex = 0;
      this.dataGridViewMasterRepeater.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewMasterRepeater_CellFormatting);
      this.dataGridViewMasterRepeater.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMasterRepeater_MouseDoubleClick);
      // 
      // dataGridViewTextBoxColumn12
      // 
      this.dataGridViewTextBoxColumn12.DataPropertyName = "DMR_ID";
      this.dataGridViewTextBoxColumn12.HeaderText = "ID";
      this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
      this.dataGridViewTextBoxColumn12.ReadOnly = true;
      this.dataGridViewTextBoxColumn12.Visible = false;
      this.dataGridViewTextBoxColumn12.Width = 80;
      // 
      // dataGridViewTextBoxColumn18
      // 
      this.dataGridViewTextBoxColumn18.DataPropertyName = "Nr";
      this.dataGridViewTextBoxColumn18.HeaderText = "Nr";
      this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
      this.dataGridViewTextBoxColumn18.ReadOnly = true;
      this.dataGridViewTextBoxColumn18.Width = 30;
      // 
      // dataGridViewTextBoxColumn17
      // 
      this.dataGridViewTextBoxColumn17.DataPropertyName = "Conn";
      this.dataGridViewTextBoxColumn17.HeaderText = "Connection";
      this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
      this.dataGridViewTextBoxColumn17.ReadOnly = true;
      this.dataGridViewTextBoxColumn17.Width = 90;
      // 
      // dataGridViewTextBoxColumn19
      // 
      this.dataGridViewTextBoxColumn19.DataPropertyName = "Type";
      this.dataGridViewTextBoxColumn19.HeaderText = "Type";
      this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
      this.dataGridViewTextBoxColumn19.ReadOnly = true;
      this.dataGridViewTextBoxColumn19.Visible = false;
      this.dataGridViewTextBoxColumn19.Width = 35;
      // 
      // dataGridViewTextBoxColumn20
      // 
      this.dataGridViewTextBoxColumn20.DataPropertyName = "Call";
      this.dataGridViewTextBoxColumn20.HeaderText = "Call";
      this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
      this.dataGridViewTextBoxColumn20.ReadOnly = true;
      this.dataGridViewTextBoxColumn20.Width = 70;
      // 
      // dMRIDDataGridViewTextBoxColumn1
      // 
      this.dMRIDDataGridViewTextBoxColumn1.DataPropertyName = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn1.HeaderText = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn1.Name = "dMRIDDataGridViewTextBoxColumn1";
      this.dMRIDDataGridViewTextBoxColumn1.ReadOnly = true;
      this.dMRIDDataGridViewTextBoxColumn1.Width = 60;
      // 
      // dataGridViewTextBoxColumn21
      // 
      this.dataGridViewTextBoxColumn21.DataPropertyName = "TS1_TG";
      this.dataGridViewTextBoxColumn21.HeaderText = "TS1_TG";
      this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
      this.dataGridViewTextBoxColumn21.ReadOnly = true;
      this.dataGridViewTextBoxColumn21.Visible = false;
      // 
      // dataGridViewTextBoxColumn22
      // 
      this.dataGridViewTextBoxColumn22.DataPropertyName = "TS1";
      this.dataGridViewTextBoxColumn22.HeaderText = "TS1";
      this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
      this.dataGridViewTextBoxColumn22.ReadOnly = true;
      this.dataGridViewTextBoxColumn22.Width = 50;
      // 
      // dataGridViewTextBoxColumn24
      // 
      this.dataGridViewTextBoxColumn24.DataPropertyName = "TS2";
      this.dataGridViewTextBoxColumn24.HeaderText = "TS2";
      this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
      this.dataGridViewTextBoxColumn24.ReadOnly = true;
      this.dataGridViewTextBoxColumn24.Width = 50;
      // 
      // dataGridViewTextBoxColumn23
      // 
      this.dataGridViewTextBoxColumn23.DataPropertyName = "TS2_TG";
      this.dataGridViewTextBoxColumn23.HeaderText = "TS2_TG";
      this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
      this.dataGridViewTextBoxColumn23.ReadOnly = true;
      // 
      // iPADDRDataGridViewTextBoxColumn
      // 
      this.iPADDRDataGridViewTextBoxColumn.DataPropertyName = "IPADDR";
      this.iPADDRDataGridViewTextBoxColumn.HeaderText = "IPADDR";
      this.iPADDRDataGridViewTextBoxColumn.Name = "iPADDRDataGridViewTextBoxColumn";
      this.iPADDRDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // pORTDataGridViewTextBoxColumn
      // 
      this.pORTDataGridViewTextBoxColumn.DataPropertyName = "PORT";
      this.pORTDataGridViewTextBoxColumn.HeaderText = "PORT";
      this.pORTDataGridViewTextBoxColumn.Name = "pORTDataGridViewTextBoxColumn";
      this.pORTDataGridViewTextBoxColumn.ReadOnly = true;
      this.pORTDataGridViewTextBoxColumn.Visible = false;
      // 
      // pASSWORTDataGridViewTextBoxColumn
      // 
      this.pASSWORTDataGridViewTextBoxColumn.DataPropertyName = "PASSWORT";
      this.pASSWORTDataGridViewTextBoxColumn.HeaderText = "PASSWORT";
      this.pASSWORTDataGridViewTextBoxColumn.Name = "pASSWORTDataGridViewTextBoxColumn";
      this.pASSWORTDataGridViewTextBoxColumn.ReadOnly = true;
      this.pASSWORTDataGridViewTextBoxColumn.Visible = false;
      // 
      // dataGridViewTextBoxColumn37
      // 
      this.dataGridViewTextBoxColumn37.DataPropertyName = "ONLINE";
      this.dataGridViewTextBoxColumn37.HeaderText = "ONLINE";
      this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
      this.dataGridViewTextBoxColumn37.ReadOnly = true;
      // 
      // masterRepeaterBindingSource
      // 
      this.masterRepeaterBindingSource.DataSource = typeof(IPSCServerControl.MasterRepeater);
      if (this.masterRepeaterBindingSource.SupportsSorting)
          this.masterRepeaterBindingSource.Sort = "DMR_ID";
      // 
      // tabPageClientRepeater
      // 
      this.tabPageClientRepeater.Controls.Add(this.dataGridViewClientRepeater);
      this.tabPageClientRepeater.Location = new System.Drawing.Point(4, 22);
      this.tabPageClientRepeater.Name = "tabPageClientRepeater";
      this.tabPageClientRepeater.Size = new System.Drawing.Size(828, 596);
      this.tabPageClientRepeater.TabIndex = 2;
      this.tabPageClientRepeater.Text = "Peer";
      this.tabPageClientRepeater.UseVisualStyleBackColor = true;
      // 
      // dataGridViewClientRepeater
      // 
      this.dataGridViewClientRepeater.AllowUserToAddRows = false;
      this.dataGridViewClientRepeater.AllowUserToDeleteRows = false;
      this.dataGridViewClientRepeater.AutoGenerateColumns = false;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewClientRepeater.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridViewClientRepeater.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewClientRepeater.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.Conn,
            this.dataGridViewTextBoxColumn27,
            this.dMRIDDataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn32,
            this.iPADDRDataGridViewTextBoxColumn1,
            this.pORTDataGridViewTextBoxColumn1,
            this.pASSWORTDataGridViewTextBoxColumn1});
      this.dataGridViewClientRepeater.DataSource = this.clientRepeaterBindingSource;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewClientRepeater.DefaultCellStyle = dataGridViewCellStyle4;
      this.dataGridViewClientRepeater.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewClientRepeater.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewClientRepeater.MultiSelect = false;
      this.dataGridViewClientRepeater.Name = "dataGridViewClientRepeater";
      this.dataGridViewClientRepeater.ReadOnly = true;
      this.dataGridViewClientRepeater.RowHeadersVisible = false;
      this.dataGridViewClientRepeater.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewClientRepeater.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewClientRepeater.TabIndex = 1;
      this.dataGridViewClientRepeater.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewClientRepeater_CellFormatting);
      this.dataGridViewClientRepeater.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewClientRepeater_MouseDoubleClick);
      // 
      // dataGridViewTextBoxColumn4
      // 
      this.dataGridViewTextBoxColumn4.DataPropertyName = "DMR_ID";
      this.dataGridViewTextBoxColumn4.HeaderText = "ID";
      this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
      this.dataGridViewTextBoxColumn4.ReadOnly = true;
      this.dataGridViewTextBoxColumn4.Visible = false;
      this.dataGridViewTextBoxColumn4.Width = 60;
      // 
      // dataGridViewTextBoxColumn25
      // 
      this.dataGridViewTextBoxColumn25.DataPropertyName = "Nr";
      this.dataGridViewTextBoxColumn25.HeaderText = "Nr";
      this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
      this.dataGridViewTextBoxColumn25.ReadOnly = true;
      this.dataGridViewTextBoxColumn25.Width = 30;
      // 
      // dataGridViewTextBoxColumn26
      // 
      this.dataGridViewTextBoxColumn26.DataPropertyName = "Type";
      this.dataGridViewTextBoxColumn26.HeaderText = "Type";
      this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
      this.dataGridViewTextBoxColumn26.ReadOnly = true;
      this.dataGridViewTextBoxColumn26.Visible = false;
      this.dataGridViewTextBoxColumn26.Width = 35;
      // 
      // Conn
      // 
      this.Conn.DataPropertyName = "Conn";
      this.Conn.HeaderText = "Connection";
      this.Conn.Name = "Conn";
      this.Conn.ReadOnly = true;
      this.Conn.Width = 90;
      // 
      // dataGridViewTextBoxColumn27
      // 
      this.dataGridViewTextBoxColumn27.DataPropertyName = "Call";
      this.dataGridViewTextBoxColumn27.HeaderText = "Call";
      this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
      this.dataGridViewTextBoxColumn27.ReadOnly = true;
      this.dataGridViewTextBoxColumn27.Width = 70;
      // 
      // dMRIDDataGridViewTextBoxColumn2
      // 
      this.dMRIDDataGridViewTextBoxColumn2.DataPropertyName = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn2.HeaderText = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn2.Name = "dMRIDDataGridViewTextBoxColumn2";
      this.dMRIDDataGridViewTextBoxColumn2.ReadOnly = true;
      this.dMRIDDataGridViewTextBoxColumn2.Width = 50;
      // 
      // dataGridViewTextBoxColumn28
      // 
      this.dataGridViewTextBoxColumn28.DataPropertyName = "TS1_TG";
      this.dataGridViewTextBoxColumn28.HeaderText = "TS1_TG";
      this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
      this.dataGridViewTextBoxColumn28.ReadOnly = true;
      this.dataGridViewTextBoxColumn28.Visible = false;
      // 
      // dataGridViewTextBoxColumn29
      // 
      this.dataGridViewTextBoxColumn29.DataPropertyName = "TS1";
      this.dataGridViewTextBoxColumn29.HeaderText = "TS1";
      this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
      this.dataGridViewTextBoxColumn29.ReadOnly = true;
      this.dataGridViewTextBoxColumn29.Width = 50;
      // 
      // dataGridViewTextBoxColumn31
      // 
      this.dataGridViewTextBoxColumn31.DataPropertyName = "TS2";
      this.dataGridViewTextBoxColumn31.HeaderText = "TS2";
      this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
      this.dataGridViewTextBoxColumn31.ReadOnly = true;
      this.dataGridViewTextBoxColumn31.Width = 50;
      // 
      // dataGridViewTextBoxColumn30
      // 
      this.dataGridViewTextBoxColumn30.DataPropertyName = "TS2_TG";
      this.dataGridViewTextBoxColumn30.HeaderText = "TS2_TG";
      this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
      this.dataGridViewTextBoxColumn30.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn32
      // 
      this.dataGridViewTextBoxColumn32.DataPropertyName = "ONLINE";
      this.dataGridViewTextBoxColumn32.HeaderText = "ONLINE";
      this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
      this.dataGridViewTextBoxColumn32.ReadOnly = true;
      // 
      // iPADDRDataGridViewTextBoxColumn1
      // 
      this.iPADDRDataGridViewTextBoxColumn1.DataPropertyName = "IPADDR";
      this.iPADDRDataGridViewTextBoxColumn1.HeaderText = "IPADDR";
      this.iPADDRDataGridViewTextBoxColumn1.Name = "iPADDRDataGridViewTextBoxColumn1";
      this.iPADDRDataGridViewTextBoxColumn1.ReadOnly = true;
      this.iPADDRDataGridViewTextBoxColumn1.Visible = false;
      // 
      // pORTDataGridViewTextBoxColumn1
      // 
      this.pORTDataGridViewTextBoxColumn1.DataPropertyName = "PORT";
      this.pORTDataGridViewTextBoxColumn1.HeaderText = "PORT";
      this.pORTDataGridViewTextBoxColumn1.Name = "pORTDataGridViewTextBoxColumn1";
      this.pORTDataGridViewTextBoxColumn1.ReadOnly = true;
      this.pORTDataGridViewTextBoxColumn1.Visible = false;
      // 
      // pASSWORTDataGridViewTextBoxColumn1
      // 
      this.pASSWORTDataGridViewTextBoxColumn1.DataPropertyName = "PASSWORT";
      this.pASSWORTDataGridViewTextBoxColumn1.HeaderText = "PASSWORT";
      this.pASSWORTDataGridViewTextBoxColumn1.Name = "pASSWORTDataGridViewTextBoxColumn1";
      this.pASSWORTDataGridViewTextBoxColumn1.ReadOnly = true;
      this.pASSWORTDataGridViewTextBoxColumn1.Visible = false;
      // 
      // clientRepeaterBindingSource
      // 
      this.clientRepeaterBindingSource.DataSource = typeof(IPSCServerControl.MasterRepeater);
      if (this.clientRepeaterBindingSource.SupportsSorting)
          this.clientRepeaterBindingSource.Sort = "Nr";
      // 
      // tabPageMatrixTS1
      // 
      this.tabPageMatrixTS1.Controls.Add(this.dataGridViewTS1);
      this.tabPageMatrixTS1.Location = new System.Drawing.Point(4, 22);
      this.tabPageMatrixTS1.Name = "tabPageMatrixTS1";
      this.tabPageMatrixTS1.Size = new System.Drawing.Size(828, 596);
      this.tabPageMatrixTS1.TabIndex = 6;
      this.tabPageMatrixTS1.Text = "TS1";
      this.tabPageMatrixTS1.UseVisualStyleBackColor = true;
      // 
      // dataGridViewTS1
      // 
      this.dataGridViewTS1.AllowUserToAddRows = false;
      this.dataGridViewTS1.AllowUserToDeleteRows = false;
      this.dataGridViewTS1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewTS1.AutoGenerateColumns = false;
      this.dataGridViewTS1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewTS1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn2,
            this.callDataGridViewTextBoxColumn});
      this.dataGridViewTS1.DataSource = this.bindingSourceMatrixTS1;
      this.dataGridViewTS1.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewTS1.MultiSelect = false;
      this.dataGridViewTS1.Name = "dataGridViewTS1";
      this.dataGridViewTS1.RowHeadersVisible = false;
      this.dataGridViewTS1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dataGridViewTS1.Size = new System.Drawing.Size(825, 586);
      this.dataGridViewTS1.TabIndex = 0;
      this.dataGridViewTS1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMatrixTS1_CellClick);
      this.dataGridViewTS1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewMatrixTS1_CellFormatting);
      // 
      // nrDataGridViewTextBoxColumn
      // 
      this.nrDataGridViewTextBoxColumn.DataPropertyName = "Nr";
      this.nrDataGridViewTextBoxColumn.HeaderText = "Nr";
      this.nrDataGridViewTextBoxColumn.Name = "nrDataGridViewTextBoxColumn";
      this.nrDataGridViewTextBoxColumn.ReadOnly = true;
      this.nrDataGridViewTextBoxColumn.Width = 30;
      // 
      // iDDataGridViewTextBoxColumn2
      // 
      this.iDDataGridViewTextBoxColumn2.DataPropertyName = "ID";
      this.iDDataGridViewTextBoxColumn2.HeaderText = "ID";
      this.iDDataGridViewTextBoxColumn2.Name = "iDDataGridViewTextBoxColumn2";
      this.iDDataGridViewTextBoxColumn2.ReadOnly = true;
      this.iDDataGridViewTextBoxColumn2.Width = 50;
      // 
      // callDataGridViewTextBoxColumn
      // 
      this.callDataGridViewTextBoxColumn.DataPropertyName = "Call";
      this.callDataGridViewTextBoxColumn.HeaderText = "Call";
      this.callDataGridViewTextBoxColumn.Name = "callDataGridViewTextBoxColumn";
      this.callDataGridViewTextBoxColumn.ReadOnly = true;
      this.callDataGridViewTextBoxColumn.Width = 70;
      // 
      // bindingSourceMatrixTS1
      // 
      this.bindingSourceMatrixTS1.DataSource = typeof(IPSCServerControl.Matrix);
      // 
      // tabPageMatrixTS2
      // 
      this.tabPageMatrixTS2.Controls.Add(this.dataGridViewTS2);
      this.tabPageMatrixTS2.Location = new System.Drawing.Point(4, 22);
      this.tabPageMatrixTS2.Name = "tabPageMatrixTS2";
      this.tabPageMatrixTS2.Size = new System.Drawing.Size(828, 596);
      this.tabPageMatrixTS2.TabIndex = 7;
      this.tabPageMatrixTS2.Text = "TS2";
      // 
      // dataGridViewTS2
      // 
      this.dataGridViewTS2.AllowUserToAddRows = false;
      this.dataGridViewTS2.AllowUserToDeleteRows = false;
      this.dataGridViewTS2.AutoGenerateColumns = false;
      this.dataGridViewTS2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewTS2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn1,
            this.iDDataGridViewTextBoxColumn3,
            this.callDataGridViewTextBoxColumn1});
      this.dataGridViewTS2.DataSource = this.bindingSourceMatrixTS2;
      this.dataGridViewTS2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewTS2.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewTS2.MultiSelect = false;
      this.dataGridViewTS2.Name = "dataGridViewTS2";
      this.dataGridViewTS2.RowHeadersVisible = false;
      this.dataGridViewTS2.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewTS2.TabIndex = 0;
      this.dataGridViewTS2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMatrixTS2_CellClick);
      this.dataGridViewTS2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewMatrixTS2_CellFormatting);
      // 
      // nrDataGridViewTextBoxColumn1
      // 
      this.nrDataGridViewTextBoxColumn1.DataPropertyName = "Nr";
      this.nrDataGridViewTextBoxColumn1.HeaderText = "Nr";
      this.nrDataGridViewTextBoxColumn1.Name = "nrDataGridViewTextBoxColumn1";
      this.nrDataGridViewTextBoxColumn1.ReadOnly = true;
      this.nrDataGridViewTextBoxColumn1.Width = 30;
      // 
      // iDDataGridViewTextBoxColumn3
      // 
      this.iDDataGridViewTextBoxColumn3.DataPropertyName = "ID";
      this.iDDataGridViewTextBoxColumn3.HeaderText = "ID";
      this.iDDataGridViewTextBoxColumn3.Name = "iDDataGridViewTextBoxColumn3";
      this.iDDataGridViewTextBoxColumn3.ReadOnly = true;
      this.iDDataGridViewTextBoxColumn3.Width = 50;
      // 
      // callDataGridViewTextBoxColumn1
      // 
      this.callDataGridViewTextBoxColumn1.DataPropertyName = "Call";
      this.callDataGridViewTextBoxColumn1.HeaderText = "Call";
      this.callDataGridViewTextBoxColumn1.Name = "callDataGridViewTextBoxColumn1";
      this.callDataGridViewTextBoxColumn1.ReadOnly = true;
      this.callDataGridViewTextBoxColumn1.Width = 70;
      // 
      // bindingSourceMatrixTS2
      // 
      this.bindingSourceMatrixTS2.DataSource = typeof(IPSCServerControl.Matrix);
      // 
      // tabPageMAP
      // 
      this.tabPageMAP.Controls.Add(this.dataGridViewMAP);
      this.tabPageMAP.Location = new System.Drawing.Point(4, 22);
      this.tabPageMAP.Name = "tabPageMAP";
      this.tabPageMAP.Size = new System.Drawing.Size(828, 596);
      this.tabPageMAP.TabIndex = 11;
      this.tabPageMAP.Text = "MAP";
      this.tabPageMAP.UseVisualStyleBackColor = true;
      // 
      // dataGridViewMAP
      // 
      this.dataGridViewMAP.AllowUserToAddRows = false;
      this.dataGridViewMAP.AllowUserToDeleteRows = false;
      this.dataGridViewMAP.AutoGenerateColumns = false;
      this.dataGridViewMAP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewMAP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mAPgrpDataGridViewTextBoxColumn,
            this.mAPslotDataGridViewTextBoxColumn,
            this.mAPreflDataGridViewTextBoxColumn,
            this.mAPonDataGridViewTextBoxColumn,
            this.mAPtextDataGridViewTextBoxColumn,
            this.MAPAllow1,
            this.MAPAllow2,
            this.MAPAllow3});
      this.dataGridViewMAP.DataSource = this.mAPBindingSource;
      this.dataGridViewMAP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewMAP.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewMAP.MultiSelect = false;
      this.dataGridViewMAP.Name = "dataGridViewMAP";
      this.dataGridViewMAP.ReadOnly = true;
      this.dataGridViewMAP.RowHeadersVisible = false;
      this.dataGridViewMAP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewMAP.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewMAP.TabIndex = 0;
      this.dataGridViewMAP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMAP_MouseDoubleClick);
      // 
      // mAPgrpDataGridViewTextBoxColumn
      // 
      this.mAPgrpDataGridViewTextBoxColumn.DataPropertyName = "MAPgrp";
      this.mAPgrpDataGridViewTextBoxColumn.HeaderText = "Group";
      this.mAPgrpDataGridViewTextBoxColumn.Name = "mAPgrpDataGridViewTextBoxColumn";
      this.mAPgrpDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // mAPslotDataGridViewTextBoxColumn
      // 
      this.mAPslotDataGridViewTextBoxColumn.DataPropertyName = "MAPslot";
      this.mAPslotDataGridViewTextBoxColumn.HeaderText = "Slot";
      this.mAPslotDataGridViewTextBoxColumn.Name = "mAPslotDataGridViewTextBoxColumn";
      this.mAPslotDataGridViewTextBoxColumn.ReadOnly = true;
      this.mAPslotDataGridViewTextBoxColumn.Width = 50;
      // 
      // mAPreflDataGridViewTextBoxColumn
      // 
      this.mAPreflDataGridViewTextBoxColumn.DataPropertyName = "MAPrefl";
      this.mAPreflDataGridViewTextBoxColumn.HeaderText = "Reflector";
      this.mAPreflDataGridViewTextBoxColumn.Name = "mAPreflDataGridViewTextBoxColumn";
      this.mAPreflDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // mAPonDataGridViewTextBoxColumn
      // 
      this.mAPonDataGridViewTextBoxColumn.DataPropertyName = "MAPon";
      this.mAPonDataGridViewTextBoxColumn.HeaderText = "on/off";
      this.mAPonDataGridViewTextBoxColumn.Name = "mAPonDataGridViewTextBoxColumn";
      this.mAPonDataGridViewTextBoxColumn.ReadOnly = true;
      this.mAPonDataGridViewTextBoxColumn.Width = 50;
      // 
      // mAPtextDataGridViewTextBoxColumn
      // 
      this.mAPtextDataGridViewTextBoxColumn.DataPropertyName = "MAPtext";
      this.mAPtextDataGridViewTextBoxColumn.HeaderText = "Text";
      this.mAPtextDataGridViewTextBoxColumn.Name = "mAPtextDataGridViewTextBoxColumn";
      this.mAPtextDataGridViewTextBoxColumn.ReadOnly = true;
      this.mAPtextDataGridViewTextBoxColumn.Width = 180;
      // 
      // MAPAllow1
      // 
      this.MAPAllow1.DataPropertyName = "MAPAllow1";
      this.MAPAllow1.HeaderText = "IDs";
      this.MAPAllow1.Name = "MAPAllow1";
      this.MAPAllow1.ReadOnly = true;
      this.MAPAllow1.Width = 70;
      // 
      // MAPAllow2
      // 
      this.MAPAllow2.DataPropertyName = "MAPAllow2";
      this.MAPAllow2.HeaderText = "IDs";
      this.MAPAllow2.Name = "MAPAllow2";
      this.MAPAllow2.ReadOnly = true;
      this.MAPAllow2.Width = 70;
      // 
      // MAPAllow3
      // 
      this.MAPAllow3.DataPropertyName = "MAPAllow3";
      this.MAPAllow3.HeaderText = "IDs";
      this.MAPAllow3.Name = "MAPAllow3";
      this.MAPAllow3.ReadOnly = true;
      this.MAPAllow3.Width = 70;
      // 
      // mAPBindingSource
      // 
      this.mAPBindingSource.DataSource = typeof(IPSCServerControl.MAPGroup);
      // 
      // tabPageDongle
      // 
      this.tabPageDongle.Controls.Add(this.dataGridViewDongleListe);
      this.tabPageDongle.Location = new System.Drawing.Point(4, 22);
      this.tabPageDongle.Name = "tabPageDongle";
      this.tabPageDongle.Size = new System.Drawing.Size(828, 596);
      this.tabPageDongle.TabIndex = 8;
      this.tabPageDongle.Text = "Dongle";
      this.tabPageDongle.UseVisualStyleBackColor = true;
      // 
      // dataGridViewDongleListe
      // 
      this.dataGridViewDongleListe.AllowUserToAddRows = false;
      this.dataGridViewDongleListe.AllowUserToDeleteRows = false;
      this.dataGridViewDongleListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewDongleListe.AutoGenerateColumns = false;
      this.dataGridViewDongleListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewDongleListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lfdnrDataGridViewTextBoxColumn,
            this.callDataGridViewTextBoxColumn2,
            this.dMRIDDataGridViewTextBoxColumn3,
            this.versionDataGridViewTextBoxColumn,
            this.tSDataGridViewTextBoxColumn,
            this.tGDataGridViewTextBoxColumn,
            this.iPDataGridViewTextBoxColumn});
      this.dataGridViewDongleListe.DataSource = this.dongleListeBindingSource;
      this.dataGridViewDongleListe.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewDongleListe.Name = "dataGridViewDongleListe";
      this.dataGridViewDongleListe.ReadOnly = true;
      this.dataGridViewDongleListe.RowHeadersVisible = false;
      this.dataGridViewDongleListe.Size = new System.Drawing.Size(822, 586);
      this.dataGridViewDongleListe.TabIndex = 0;
      // 
      // lfdnrDataGridViewTextBoxColumn
      // 
      this.lfdnrDataGridViewTextBoxColumn.DataPropertyName = "Lfdnr";
      this.lfdnrDataGridViewTextBoxColumn.HeaderText = "Lfdnr";
      this.lfdnrDataGridViewTextBoxColumn.Name = "lfdnrDataGridViewTextBoxColumn";
      this.lfdnrDataGridViewTextBoxColumn.ReadOnly = true;
      this.lfdnrDataGridViewTextBoxColumn.Width = 45;
      // 
      // callDataGridViewTextBoxColumn2
      // 
      this.callDataGridViewTextBoxColumn2.DataPropertyName = "Call";
      this.callDataGridViewTextBoxColumn2.HeaderText = "Call";
      this.callDataGridViewTextBoxColumn2.Name = "callDataGridViewTextBoxColumn2";
      this.callDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // dMRIDDataGridViewTextBoxColumn3
      // 
      this.dMRIDDataGridViewTextBoxColumn3.DataPropertyName = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn3.HeaderText = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn3.Name = "dMRIDDataGridViewTextBoxColumn3";
      this.dMRIDDataGridViewTextBoxColumn3.ReadOnly = true;
      // 
      // versionDataGridViewTextBoxColumn
      // 
      this.versionDataGridViewTextBoxColumn.DataPropertyName = "Version";
      this.versionDataGridViewTextBoxColumn.HeaderText = "Version";
      this.versionDataGridViewTextBoxColumn.Name = "versionDataGridViewTextBoxColumn";
      this.versionDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // tSDataGridViewTextBoxColumn
      // 
      this.tSDataGridViewTextBoxColumn.DataPropertyName = "TS";
      this.tSDataGridViewTextBoxColumn.HeaderText = "TS";
      this.tSDataGridViewTextBoxColumn.Name = "tSDataGridViewTextBoxColumn";
      this.tSDataGridViewTextBoxColumn.ReadOnly = true;
      this.tSDataGridViewTextBoxColumn.Width = 30;
      // 
      // tGDataGridViewTextBoxColumn
      // 
      this.tGDataGridViewTextBoxColumn.DataPropertyName = "TG";
      this.tGDataGridViewTextBoxColumn.HeaderText = "TG";
      this.tGDataGridViewTextBoxColumn.Name = "tGDataGridViewTextBoxColumn";
      this.tGDataGridViewTextBoxColumn.ReadOnly = true;
      this.tGDataGridViewTextBoxColumn.Width = 45;
      // 
      // iPDataGridViewTextBoxColumn
      // 
      this.iPDataGridViewTextBoxColumn.DataPropertyName = "IP";
      this.iPDataGridViewTextBoxColumn.HeaderText = "IP";
      this.iPDataGridViewTextBoxColumn.Name = "iPDataGridViewTextBoxColumn";
      this.iPDataGridViewTextBoxColumn.ReadOnly = true;
      this.iPDataGridViewTextBoxColumn.Width = 150;
      // 
      // dongleListeBindingSource
      // 
      this.dongleListeBindingSource.DataSource = typeof(IPSCServerControl.DongleListe);
      // 
      // tabPageUserList
      // 
      this.tabPageUserList.Controls.Add(this.dataGridViewUserListe);
      this.tabPageUserList.Location = new System.Drawing.Point(4, 22);
      this.tabPageUserList.Name = "tabPageUserList";
      this.tabPageUserList.Size = new System.Drawing.Size(828, 596);
      this.tabPageUserList.TabIndex = 3;
      this.tabPageUserList.Text = "User";
      this.tabPageUserList.UseVisualStyleBackColor = true;
      // 
      // dataGridViewUserListe
      // 
      this.dataGridViewUserListe.AllowUserToAddRows = false;
      this.dataGridViewUserListe.AllowUserToDeleteRows = false;
      this.dataGridViewUserListe.AutoGenerateColumns = false;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewUserListe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
      this.dataGridViewUserListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewUserListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Hardware,
            this.TIME,
            this.DURATION,
            this.DMR_ID,
            this.dataGridViewTextBoxColumn16,
            this.Via,
            this.Slot,
            this.Dest,
            this.BER,
            this.RSSI,
            this.Floor,
            this.dataGridViewTextBoxColumn15});
      this.dataGridViewUserListe.DataSource = this.userListeBindingSource;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewUserListe.DefaultCellStyle = dataGridViewCellStyle6;
      this.dataGridViewUserListe.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewUserListe.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewUserListe.MultiSelect = false;
      this.dataGridViewUserListe.Name = "dataGridViewUserListe";
      this.dataGridViewUserListe.ReadOnly = true;
      this.dataGridViewUserListe.RowHeadersVisible = false;
      this.dataGridViewUserListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewUserListe.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewUserListe.TabIndex = 2;
      // 
      // Column1
      // 
      this.Column1.DataPropertyName = "Nr";
      this.Column1.HeaderText = "Nr";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      this.Column1.Width = 50;
      // 
      // Hardware
      // 
      this.Hardware.DataPropertyName = "Hardware";
      this.Hardware.FillWeight = 50F;
      this.Hardware.HeaderText = "HW";
      this.Hardware.Name = "Hardware";
      this.Hardware.ReadOnly = true;
      this.Hardware.Width = 50;
      // 
      // TIME
      // 
      this.TIME.DataPropertyName = "TIME";
      this.TIME.HeaderText = "Datum/Zeit (UTC)";
      this.TIME.Name = "TIME";
      this.TIME.ReadOnly = true;
      this.TIME.Width = 130;
      // 
      // DURATION
      // 
      this.DURATION.DataPropertyName = "DURATION";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Format = "####0.0";
      this.DURATION.DefaultCellStyle = dataGridViewCellStyle7;
      this.DURATION.FillWeight = 40F;
      this.DURATION.HeaderText = "sec";
      this.DURATION.Name = "DURATION";
      this.DURATION.ReadOnly = true;
      this.DURATION.Width = 40;
      // 
      // DMR_ID
      // 
      this.DMR_ID.DataPropertyName = "DMR_ID";
      this.DMR_ID.HeaderText = "ID";
      this.DMR_ID.Name = "DMR_ID";
      this.DMR_ID.ReadOnly = true;
      this.DMR_ID.Width = 60;
      // 
      // dataGridViewTextBoxColumn16
      // 
      this.dataGridViewTextBoxColumn16.DataPropertyName = "Call";
      this.dataGridViewTextBoxColumn16.HeaderText = "Call";
      this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
      this.dataGridViewTextBoxColumn16.ReadOnly = true;
      this.dataGridViewTextBoxColumn16.Width = 70;
      // 
      // Via
      // 
      this.Via.DataPropertyName = "Via";
      this.Via.HeaderText = "Rptr";
      this.Via.Name = "Via";
      this.Via.ReadOnly = true;
      this.Via.Width = 60;
      // 
      // Slot
      // 
      this.Slot.DataPropertyName = "Slot";
      this.Slot.HeaderText = "Slot";
      this.Slot.Name = "Slot";
      this.Slot.ReadOnly = true;
      this.Slot.Width = 30;
      // 
      // Dest
      // 
      this.Dest.DataPropertyName = "Dest";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Dest.DefaultCellStyle = dataGridViewCellStyle8;
      this.Dest.FillWeight = 60F;
      this.Dest.HeaderText = "TG";
      this.Dest.Name = "Dest";
      this.Dest.ReadOnly = true;
      this.Dest.Width = 60;
      // 
      // BER
      // 
      this.BER.DataPropertyName = "BER";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Format = "###0.0";
      this.BER.DefaultCellStyle = dataGridViewCellStyle9;
      this.BER.FillWeight = 60F;
      this.BER.HeaderText = "BER%";
      this.BER.Name = "BER";
      this.BER.ReadOnly = true;
      this.BER.Width = 60;
      // 
      // RSSI
      // 
      this.RSSI.DataPropertyName = "RSSI";
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Format = "##0.0";
      this.RSSI.DefaultCellStyle = dataGridViewCellStyle10;
      this.RSSI.FillWeight = 80F;
      this.RSSI.HeaderText = "RSSI dB";
      this.RSSI.Name = "RSSI";
      this.RSSI.ReadOnly = true;
      this.RSSI.Width = 80;
      // 
      // Floor
      // 
      this.Floor.DataPropertyName = "Floor";
      this.Floor.HeaderText = "Floor";
      this.Floor.Name = "Floor";
      this.Floor.ReadOnly = true;
      this.Floor.Visible = false;
      // 
      // dataGridViewTextBoxColumn15
      // 
      this.dataGridViewTextBoxColumn15.DataPropertyName = "Type";
      this.dataGridViewTextBoxColumn15.HeaderText = "Type";
      this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
      this.dataGridViewTextBoxColumn15.ReadOnly = true;
      this.dataGridViewTextBoxColumn15.Visible = false;
      // 
      // userListeBindingSource
      // 
      this.userListeBindingSource.DataSource = typeof(IPSCServerControl.UserListe);
      if (this.userListeBindingSource.SupportsSorting)
          this.userListeBindingSource.Sort = "Nr DESC";
      // 
      // tabPageInfo
      // 
      this.tabPageInfo.Controls.Add(this.dataGridViewInfo);
      this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
      this.tabPageInfo.Name = "tabPageInfo";
      this.tabPageInfo.Size = new System.Drawing.Size(828, 596);
      this.tabPageInfo.TabIndex = 4;
      this.tabPageInfo.Text = "Info";
      this.tabPageInfo.UseVisualStyleBackColor = true;
      // 
      // dataGridViewInfo
      // 
      this.dataGridViewInfo.AllowUserToAddRows = false;
      this.dataGridViewInfo.AllowUserToDeleteRows = false;
      this.dataGridViewInfo.AutoGenerateColumns = false;
      this.dataGridViewInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iNDEXDataGridViewTextBoxColumn,
            this.dMRIDDataGridViewTextBoxColumn,
            this.rPTRCALLDataGridViewTextBoxColumn,
            this.tS1FIXDataGridViewTextBoxColumn,
            this.tS2FIXDataGridViewTextBoxColumn,
            this.rEFLECTORDataGridViewTextBoxColumn,
            this.MONITOR,
            this.RPTR_IP});
      this.dataGridViewInfo.DataSource = this.infoBindingSource;
      this.dataGridViewInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewInfo.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewInfo.Name = "dataGridViewInfo";
      this.dataGridViewInfo.ReadOnly = true;
      this.dataGridViewInfo.RowHeadersVisible = false;
      this.dataGridViewInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewInfo.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewInfo.TabIndex = 0;
      // 
      // iNDEXDataGridViewTextBoxColumn
      // 
      this.iNDEXDataGridViewTextBoxColumn.DataPropertyName = "INDEX";
      this.iNDEXDataGridViewTextBoxColumn.HeaderText = "No";
      this.iNDEXDataGridViewTextBoxColumn.Name = "iNDEXDataGridViewTextBoxColumn";
      this.iNDEXDataGridViewTextBoxColumn.ReadOnly = true;
      this.iNDEXDataGridViewTextBoxColumn.Width = 40;
      // 
      // dMRIDDataGridViewTextBoxColumn
      // 
      this.dMRIDDataGridViewTextBoxColumn.DataPropertyName = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn.HeaderText = "DMR_ID";
      this.dMRIDDataGridViewTextBoxColumn.Name = "dMRIDDataGridViewTextBoxColumn";
      this.dMRIDDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // rPTRCALLDataGridViewTextBoxColumn
      // 
      this.rPTRCALLDataGridViewTextBoxColumn.DataPropertyName = "RPTR_CALL";
      this.rPTRCALLDataGridViewTextBoxColumn.HeaderText = "RPTR";
      this.rPTRCALLDataGridViewTextBoxColumn.Name = "rPTRCALLDataGridViewTextBoxColumn";
      this.rPTRCALLDataGridViewTextBoxColumn.ReadOnly = true;
      this.rPTRCALLDataGridViewTextBoxColumn.Width = 80;
      // 
      // tS1FIXDataGridViewTextBoxColumn
      // 
      this.tS1FIXDataGridViewTextBoxColumn.DataPropertyName = "TS1_FIX";
      this.tS1FIXDataGridViewTextBoxColumn.HeaderText = "TS1";
      this.tS1FIXDataGridViewTextBoxColumn.Name = "tS1FIXDataGridViewTextBoxColumn";
      this.tS1FIXDataGridViewTextBoxColumn.ReadOnly = true;
      this.tS1FIXDataGridViewTextBoxColumn.Width = 50;
      // 
      // tS2FIXDataGridViewTextBoxColumn
      // 
      this.tS2FIXDataGridViewTextBoxColumn.DataPropertyName = "TS2_FIX";
      this.tS2FIXDataGridViewTextBoxColumn.HeaderText = "TS2";
      this.tS2FIXDataGridViewTextBoxColumn.Name = "tS2FIXDataGridViewTextBoxColumn";
      this.tS2FIXDataGridViewTextBoxColumn.ReadOnly = true;
      this.tS2FIXDataGridViewTextBoxColumn.Width = 50;
      // 
      // rEFLECTORDataGridViewTextBoxColumn
      // 
      this.rEFLECTORDataGridViewTextBoxColumn.DataPropertyName = "REFLECTOR";
      this.rEFLECTORDataGridViewTextBoxColumn.HeaderText = "REFLECTOR";
      this.rEFLECTORDataGridViewTextBoxColumn.Name = "rEFLECTORDataGridViewTextBoxColumn";
      this.rEFLECTORDataGridViewTextBoxColumn.ReadOnly = true;
      this.rEFLECTORDataGridViewTextBoxColumn.Width = 80;
      // 
      // MONITOR
      // 
      this.MONITOR.DataPropertyName = "MONITOR";
      this.MONITOR.HeaderText = "MO";
      this.MONITOR.Name = "MONITOR";
      this.MONITOR.ReadOnly = true;
      this.MONITOR.Width = 30;
      // 
      // RPTR_IP
      // 
      this.RPTR_IP.DataPropertyName = "RPTR_IP";
      this.RPTR_IP.HeaderText = "IP";
      this.RPTR_IP.Name = "RPTR_IP";
      this.RPTR_IP.ReadOnly = true;
      this.RPTR_IP.Width = 180;
      // 
      // infoBindingSource
      // 
      this.infoBindingSource.DataSource = typeof(IPSCServerControl.Info);
      if (this.infoBindingSource.SupportsSorting)
          this.infoBindingSource.Sort = "INDEX DESC";
      // 
      // tabPageSMS
      // 
      this.tabPageSMS.Controls.Add(this.dataGridViewSMSMessage);
      this.tabPageSMS.Location = new System.Drawing.Point(4, 22);
      this.tabPageSMS.Name = "tabPageSMS";
      this.tabPageSMS.Size = new System.Drawing.Size(828, 596);
      this.tabPageSMS.TabIndex = 9;
      this.tabPageSMS.Text = "SMS";
      this.tabPageSMS.UseVisualStyleBackColor = true;
      // 
      // dataGridViewSMSMessage
      // 
      this.dataGridViewSMSMessage.AllowUserToAddRows = false;
      this.dataGridViewSMSMessage.AllowUserToDeleteRows = false;
      this.dataGridViewSMSMessage.AutoGenerateColumns = false;
      this.dataGridViewSMSMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewSMSMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn2,
            this.SourceCall,
            this.iDSouceDataGridViewTextBoxColumn,
            this.iDViaRPTRDataGridViewTextBoxColumn,
            this.iDDestinationDataGridViewTextBoxColumn,
            this.sMSTextDataGridViewTextBoxColumn,
            this.SourceType});
      this.dataGridViewSMSMessage.DataSource = this.sMSMessageBindingSource;
      this.dataGridViewSMSMessage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewSMSMessage.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewSMSMessage.Name = "dataGridViewSMSMessage";
      this.dataGridViewSMSMessage.ReadOnly = true;
      this.dataGridViewSMSMessage.RowHeadersVisible = false;
      this.dataGridViewSMSMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewSMSMessage.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewSMSMessage.TabIndex = 0;
      // 
      // nrDataGridViewTextBoxColumn2
      // 
      this.nrDataGridViewTextBoxColumn2.DataPropertyName = "Nr";
      this.nrDataGridViewTextBoxColumn2.HeaderText = "Nr";
      this.nrDataGridViewTextBoxColumn2.Name = "nrDataGridViewTextBoxColumn2";
      this.nrDataGridViewTextBoxColumn2.ReadOnly = true;
      this.nrDataGridViewTextBoxColumn2.Width = 40;
      // 
      // SourceCall
      // 
      this.SourceCall.DataPropertyName = "SourceCall";
      this.SourceCall.HeaderText = "Call";
      this.SourceCall.Name = "SourceCall";
      this.SourceCall.ReadOnly = true;
      this.SourceCall.Width = 80;
      // 
      // iDSouceDataGridViewTextBoxColumn
      // 
      this.iDSouceDataGridViewTextBoxColumn.DataPropertyName = "ID_Souce";
      this.iDSouceDataGridViewTextBoxColumn.HeaderText = "ID";
      this.iDSouceDataGridViewTextBoxColumn.Name = "iDSouceDataGridViewTextBoxColumn";
      this.iDSouceDataGridViewTextBoxColumn.ReadOnly = true;
      this.iDSouceDataGridViewTextBoxColumn.Width = 80;
      // 
      // iDViaRPTRDataGridViewTextBoxColumn
      // 
      this.iDViaRPTRDataGridViewTextBoxColumn.DataPropertyName = "ID_ViaRPTR";
      this.iDViaRPTRDataGridViewTextBoxColumn.HeaderText = "via RPTR";
      this.iDViaRPTRDataGridViewTextBoxColumn.Name = "iDViaRPTRDataGridViewTextBoxColumn";
      this.iDViaRPTRDataGridViewTextBoxColumn.ReadOnly = true;
      this.iDViaRPTRDataGridViewTextBoxColumn.Width = 80;
      // 
      // iDDestinationDataGridViewTextBoxColumn
      // 
      this.iDDestinationDataGridViewTextBoxColumn.DataPropertyName = "ID_Destination";
      this.iDDestinationDataGridViewTextBoxColumn.HeaderText = "Destination";
      this.iDDestinationDataGridViewTextBoxColumn.Name = "iDDestinationDataGridViewTextBoxColumn";
      this.iDDestinationDataGridViewTextBoxColumn.ReadOnly = true;
      this.iDDestinationDataGridViewTextBoxColumn.Width = 80;
      // 
      // sMSTextDataGridViewTextBoxColumn
      // 
      this.sMSTextDataGridViewTextBoxColumn.DataPropertyName = "SMSText";
      this.sMSTextDataGridViewTextBoxColumn.HeaderText = "SMSText";
      this.sMSTextDataGridViewTextBoxColumn.Name = "sMSTextDataGridViewTextBoxColumn";
      this.sMSTextDataGridViewTextBoxColumn.ReadOnly = true;
      this.sMSTextDataGridViewTextBoxColumn.Width = 300;
      // 
      // SourceType
      // 
      this.SourceType.DataPropertyName = "SourceType";
      this.SourceType.HeaderText = "Time";
      this.SourceType.Name = "SourceType";
      this.SourceType.ReadOnly = true;
      this.SourceType.Width = 180;
      // 
      // sMSMessageBindingSource
      // 
      this.sMSMessageBindingSource.DataSource = typeof(IPSCServerControl.SMSMessage);
      // 
      // tabPageGPS
      // 
      this.tabPageGPS.Controls.Add(this.dataGridViewGPS);
      this.tabPageGPS.Location = new System.Drawing.Point(4, 22);
      this.tabPageGPS.Name = "tabPageGPS";
      this.tabPageGPS.Size = new System.Drawing.Size(828, 596);
      this.tabPageGPS.TabIndex = 10;
      this.tabPageGPS.Text = "GPS";
      this.tabPageGPS.UseVisualStyleBackColor = true;
      // 
      // dataGridViewGPS
      // 
      this.dataGridViewGPS.AllowUserToAddRows = false;
      this.dataGridViewGPS.AllowUserToDeleteRows = false;
      this.dataGridViewGPS.AutoGenerateColumns = false;
      this.dataGridViewGPS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewGPS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrDataGridViewTextBoxColumn3,
            this.gPSSouceIDDataGridViewTextBoxColumn,
            this.gPSViaRPTRDataGridViewTextBoxColumn,
            this.gPSSouceCallDataGridViewTextBoxColumn,
            this.gPSlatDataGridViewTextBoxColumn,
            this.gPSlonDataGridViewTextBoxColumn,
            this.gPSspeedDataGridViewTextBoxColumn,
            this.GPSheading,
            this.sourceTypeDataGridViewTextBoxColumn});
      this.dataGridViewGPS.DataSource = this.gPSMessageBindingSource;
      this.dataGridViewGPS.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridViewGPS.Location = new System.Drawing.Point(0, 0);
      this.dataGridViewGPS.Name = "dataGridViewGPS";
      this.dataGridViewGPS.ReadOnly = true;
      this.dataGridViewGPS.RowHeadersVisible = false;
      this.dataGridViewGPS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewGPS.Size = new System.Drawing.Size(828, 596);
      this.dataGridViewGPS.TabIndex = 0;
      // 
      // nrDataGridViewTextBoxColumn3
      // 
      this.nrDataGridViewTextBoxColumn3.DataPropertyName = "Nr";
      this.nrDataGridViewTextBoxColumn3.FillWeight = 40F;
      this.nrDataGridViewTextBoxColumn3.HeaderText = "Nr";
      this.nrDataGridViewTextBoxColumn3.MaxInputLength = 3;
      this.nrDataGridViewTextBoxColumn3.Name = "nrDataGridViewTextBoxColumn3";
      this.nrDataGridViewTextBoxColumn3.ReadOnly = true;
      this.nrDataGridViewTextBoxColumn3.Width = 40;
      // 
      // gPSSouceIDDataGridViewTextBoxColumn
      // 
      this.gPSSouceIDDataGridViewTextBoxColumn.DataPropertyName = "GPS_SouceID";
      this.gPSSouceIDDataGridViewTextBoxColumn.HeaderText = "ID";
      this.gPSSouceIDDataGridViewTextBoxColumn.Name = "gPSSouceIDDataGridViewTextBoxColumn";
      this.gPSSouceIDDataGridViewTextBoxColumn.ReadOnly = true;
      this.gPSSouceIDDataGridViewTextBoxColumn.Width = 80;
      // 
      // gPSViaRPTRDataGridViewTextBoxColumn
      // 
      this.gPSViaRPTRDataGridViewTextBoxColumn.DataPropertyName = "GPS_ViaRPTR";
      this.gPSViaRPTRDataGridViewTextBoxColumn.HeaderText = "repeater";
      this.gPSViaRPTRDataGridViewTextBoxColumn.Name = "gPSViaRPTRDataGridViewTextBoxColumn";
      this.gPSViaRPTRDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // gPSSouceCallDataGridViewTextBoxColumn
      // 
      this.gPSSouceCallDataGridViewTextBoxColumn.DataPropertyName = "GPS_SouceCall";
      this.gPSSouceCallDataGridViewTextBoxColumn.HeaderText = "call";
      this.gPSSouceCallDataGridViewTextBoxColumn.Name = "gPSSouceCallDataGridViewTextBoxColumn";
      this.gPSSouceCallDataGridViewTextBoxColumn.ReadOnly = true;
      this.gPSSouceCallDataGridViewTextBoxColumn.Width = 80;
      // 
      // gPSlatDataGridViewTextBoxColumn
      // 
      this.gPSlatDataGridViewTextBoxColumn.DataPropertyName = "GPSlat";
      this.gPSlatDataGridViewTextBoxColumn.HeaderText = "lat";
      this.gPSlatDataGridViewTextBoxColumn.Name = "gPSlatDataGridViewTextBoxColumn";
      this.gPSlatDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // gPSlonDataGridViewTextBoxColumn
      // 
      this.gPSlonDataGridViewTextBoxColumn.DataPropertyName = "GPSlon";
      this.gPSlonDataGridViewTextBoxColumn.HeaderText = "lon";
      this.gPSlonDataGridViewTextBoxColumn.Name = "gPSlonDataGridViewTextBoxColumn";
      this.gPSlonDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // gPSspeedDataGridViewTextBoxColumn
      // 
      this.gPSspeedDataGridViewTextBoxColumn.DataPropertyName = "GPSspeed";
      this.gPSspeedDataGridViewTextBoxColumn.HeaderText = "speed (nm)";
      this.gPSspeedDataGridViewTextBoxColumn.Name = "gPSspeedDataGridViewTextBoxColumn";
      this.gPSspeedDataGridViewTextBoxColumn.ReadOnly = true;
      this.gPSspeedDataGridViewTextBoxColumn.Width = 80;
      // 
      // GPSheading
      // 
      this.GPSheading.DataPropertyName = "GPSheading";
      this.GPSheading.HeaderText = "heading";
      this.GPSheading.Name = "GPSheading";
      this.GPSheading.ReadOnly = true;
      this.GPSheading.Width = 80;
      // 
      // sourceTypeDataGridViewTextBoxColumn
      // 
      this.sourceTypeDataGridViewTextBoxColumn.DataPropertyName = "SourceType";
      this.sourceTypeDataGridViewTextBoxColumn.HeaderText = "time";
      this.sourceTypeDataGridViewTextBoxColumn.Name = "sourceTypeDataGridViewTextBoxColumn";
      this.sourceTypeDataGridViewTextBoxColumn.ReadOnly = true;
      this.sourceTypeDataGridViewTextBoxColumn.Width = 180;
      // 
      // gPSMessageBindingSource
      // 
      this.gPSMessageBindingSource.DataSource = typeof(IPSCServerControl.GPSMessage);
      // 
      // tabPageAudio
      // 
      this.tabPageAudio.Controls.Add(this.textBoxAudioInfo);
      this.tabPageAudio.Controls.Add(this.groupBoxReflectorSetup);
      this.tabPageAudio.Controls.Add(this.groupBoxAudioSetup);
      this.tabPageAudio.Location = new System.Drawing.Point(4, 22);
      this.tabPageAudio.Name = "tabPageAudio";
      this.tabPageAudio.Size = new System.Drawing.Size(828, 596);
      this.tabPageAudio.TabIndex = 5;
      this.tabPageAudio.Text = "Audio";
      this.tabPageAudio.UseVisualStyleBackColor = true;
      // 
      // textBoxAudioInfo
      // 
      this.textBoxAudioInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.textBoxAudioInfo.Location = new System.Drawing.Point(8, 131);
      this.textBoxAudioInfo.Multiline = true;
      this.textBoxAudioInfo.Name = "textBoxAudioInfo";
      this.textBoxAudioInfo.ReadOnly = true;
      this.textBoxAudioInfo.Size = new System.Drawing.Size(806, 447);
      this.textBoxAudioInfo.TabIndex = 10;
      // 
      // groupBoxReflectorSetup
      // 
      this.groupBoxReflectorSetup.Controls.Add(this.comboBoxAudioReflector);
      this.groupBoxReflectorSetup.Controls.Add(this.buttonStartStop);
      this.groupBoxReflectorSetup.Controls.Add(this.label12);
      this.groupBoxReflectorSetup.Location = new System.Drawing.Point(9, 60);
      this.groupBoxReflectorSetup.Name = "groupBoxReflectorSetup";
      this.groupBoxReflectorSetup.Size = new System.Drawing.Size(805, 65);
      this.groupBoxReflectorSetup.TabIndex = 1;
      this.groupBoxReflectorSetup.TabStop = false;
      this.groupBoxReflectorSetup.Text = "Reflector Setup";
      // 
      // comboBoxAudioReflector
      // 
      this.comboBoxAudioReflector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAudioReflector.FormattingEnabled = true;
      this.comboBoxAudioReflector.Location = new System.Drawing.Point(81, 24);
      this.comboBoxAudioReflector.Name = "comboBoxAudioReflector";
      this.comboBoxAudioReflector.Size = new System.Drawing.Size(312, 21);
      this.comboBoxAudioReflector.TabIndex = 25;
      // 
      // buttonStartStop
      // 
      this.buttonStartStop.Location = new System.Drawing.Point(399, 22);
      this.buttonStartStop.Name = "buttonStartStop";
      this.buttonStartStop.Size = new System.Drawing.Size(76, 23);
      this.buttonStartStop.TabIndex = 24;
      this.buttonStartStop.Text = "Start";
      this.buttonStartStop.UseVisualStyleBackColor = true;
      this.buttonStartStop.Click += new System.EventHandler(this.buttonStartStop_Click);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(6, 27);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(50, 13);
      this.label12.TabIndex = 24;
      this.label12.Text = "Reflektor";
      // 
      // groupBoxAudioSetup
      // 
      this.groupBoxAudioSetup.Controls.Add(this.comboBoxVolume);
      this.groupBoxAudioSetup.Controls.Add(this.label15);
      this.groupBoxAudioSetup.Controls.Add(this.comboBoxAudioOut);
      this.groupBoxAudioSetup.Controls.Add(this.label11);
      this.groupBoxAudioSetup.Location = new System.Drawing.Point(9, 4);
      this.groupBoxAudioSetup.Name = "groupBoxAudioSetup";
      this.groupBoxAudioSetup.Size = new System.Drawing.Size(805, 49);
      this.groupBoxAudioSetup.TabIndex = 0;
      this.groupBoxAudioSetup.TabStop = false;
      this.groupBoxAudioSetup.Text = "Audio Setup";
      // 
      // comboBoxVolume
      // 
      this.comboBoxVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxVolume.FormattingEnabled = true;
      this.comboBoxVolume.Items.AddRange(new object[] {
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "3.5",
            "4.0"});
      this.comboBoxVolume.Location = new System.Drawing.Point(476, 18);
      this.comboBoxVolume.Name = "comboBoxVolume";
      this.comboBoxVolume.Size = new System.Drawing.Size(57, 21);
      this.comboBoxVolume.TabIndex = 25;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(401, 21);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(72, 13);
      this.label15.TabIndex = 24;
      this.label15.Text = "Audio Volume";
      // 
      // comboBoxAudioOut
      // 
      this.comboBoxAudioOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAudioOut.FormattingEnabled = true;
      this.comboBoxAudioOut.Location = new System.Drawing.Point(81, 18);
      this.comboBoxAudioOut.Name = "comboBoxAudioOut";
      this.comboBoxAudioOut.Size = new System.Drawing.Size(312, 21);
      this.comboBoxAudioOut.TabIndex = 23;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(6, 21);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(69, 13);
      this.label11.TabIndex = 22;
      this.label11.Text = "Audio Output";
      // 
      // timerPING
      // 
      this.timerPING.Interval = 6000;
      this.timerPING.Tick += new System.EventHandler(this.timerPING_Tick);
      // 
      // dataGridViewTextBoxColumn33
      // 
      this.dataGridViewTextBoxColumn33.DataPropertyName = "Nr";
      this.dataGridViewTextBoxColumn33.HeaderText = "Nr";
      this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
      // 
      // iDDataGridViewTextBoxColumn
      // 
      this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
      this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
      this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
      // 
      // dataGridViewTextBoxColumn34
      // 
      this.dataGridViewTextBoxColumn34.DataPropertyName = "Call";
      this.dataGridViewTextBoxColumn34.HeaderText = "Call";
      this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
      this.dataGridViewTextBoxColumn34.Width = 70;
      // 
      // dataGridViewTextBoxColumn35
      // 
      this.dataGridViewTextBoxColumn35.DataPropertyName = "Nr";
      this.dataGridViewTextBoxColumn35.HeaderText = "Nr";
      this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
      this.dataGridViewTextBoxColumn35.Width = 50;
      // 
      // iDDataGridViewTextBoxColumn1
      // 
      this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
      this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
      this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
      // 
      // dataGridViewTextBoxColumn36
      // 
      this.dataGridViewTextBoxColumn36.DataPropertyName = "Call";
      this.dataGridViewTextBoxColumn36.HeaderText = "Call";
      this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
      this.dataGridViewTextBoxColumn36.Width = 70;
      // 
      // tglistBindingSourceTS1
      // 
      this.tglistBindingSourceTS1.DataSource = typeof(IPSCServerControl.TalkGroups);
      // 
      // tglistBindingSourceTS2
      // 
      this.tglistBindingSourceTS2.DataSource = typeof(IPSCServerControl.TalkGroups);
      // 
      // buttonNew
      // 
      this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonNew.Location = new System.Drawing.Point(766, 0);
      this.buttonNew.Name = "buttonNew";
      this.buttonNew.Size = new System.Drawing.Size(68, 21);
      this.buttonNew.TabIndex = 3;
      this.buttonNew.Text = "new";
      this.buttonNew.UseVisualStyleBackColor = true;
      this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
      // 
      // buttonSave
      // 
      this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonSave.Location = new System.Drawing.Point(689, 0);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(75, 21);
      this.buttonSave.TabIndex = 2;
      this.buttonSave.Text = "save Matrix";
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // buttonShowNew
      // 
      this.buttonShowNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonShowNew.Location = new System.Drawing.Point(608, 0);
      this.buttonShowNew.Name = "buttonShowNew";
      this.buttonShowNew.Size = new System.Drawing.Size(75, 21);
      this.buttonShowNew.TabIndex = 1;
      this.buttonShowNew.Text = "refresh";
      this.buttonShowNew.UseVisualStyleBackColor = true;
      this.buttonShowNew.Click += new System.EventHandler(this.buttonShowNew_Click);
      // 
      // MainFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(836, 622);
      this.Controls.Add(this.buttonShowNew);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.buttonNew);
      this.Controls.Add(this.tabControlMaster);
      this.Name = "MainFrm";
      this.Text = "IPSC-Server-Control by XX0AAA / XX0BBB / XX0CCC ";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
      this.Load += new System.EventHandler(this.MainFrm_Load);
      this.tabControlMaster.ResumeLayout(false);
      this.tabPageSystem.ResumeLayout(false);
      this.tabPageSystem.PerformLayout();
      this.groupBoxCommandLine.ResumeLayout(false);
      this.groupBoxCommandLine.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboParamaterBindingSource)).EndInit();
      this.groupBoxMaster.ResumeLayout(false);
      this.groupBoxMaster.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericDEFAULTUSERID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPARTNER_ID2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPARTNER_ID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGPS_PORT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericWEBSERVERPORT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCLIENTREPEATERPORT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMASTERREPEATERPORT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCOUNTRY_ID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericMASTERID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCLIENTID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).EndInit();
      this.tabPageMasterRepeater.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMasterRepeater)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.masterRepeaterBindingSource)).EndInit();
      this.tabPageClientRepeater.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClientRepeater)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientRepeaterBindingSource)).EndInit();
      this.tabPageMatrixTS1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTS1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMatrixTS1)).EndInit();
      this.tabPageMatrixTS2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTS2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMatrixTS2)).EndInit();
      this.tabPageMAP.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mAPBindingSource)).EndInit();
      this.tabPageDongle.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDongleListe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dongleListeBindingSource)).EndInit();
      this.tabPageUserList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUserListe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.userListeBindingSource)).EndInit();
      this.tabPageInfo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).EndInit();
      this.tabPageSMS.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSMSMessage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sMSMessageBindingSource)).EndInit();
      this.tabPageGPS.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGPS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gPSMessageBindingSource)).EndInit();
      this.tabPageAudio.ResumeLayout(false);
      this.tabPageAudio.PerformLayout();
      this.groupBoxReflectorSetup.ResumeLayout(false);
      this.groupBoxReflectorSetup.PerformLayout();
      this.groupBoxAudioSetup.ResumeLayout(false);
      this.groupBoxAudioSetup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tglistBindingSourceTS1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglistBindingSourceTS2)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
