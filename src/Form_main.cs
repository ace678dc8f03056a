/*
 * Runs a desktop tool that finds chargers by the UDP JSON datagrams they send to local port 23455,
 * lets the user edit one charger's settings across the tabs, and sends the edited settings back as
 * a JSON datagram. A short-lived background thread blocks in ReceiveFrom until one datagram parses
 * as a JSON object, then hands it to the UI thread through Invoke. The callback adds the sender if
 * its endpoint is new, rebuilds the list and calls Start again, so a new receive thread follows
 * each datagram. Choosing a list entry copies that charger's fields into the controls. The send
 * button validates the form, builds either a legacy or a compact key set, saves the JSON under
 * ./user, sends it from the same socket and removes the charger from the list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace udpconfig
{
    public partial class FormMain : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxchargePointVendor = new System.Windows.Forms.TextBox();
            this.textBoxchargePointModel = new System.Windows.Forms.TextBox();
            this.textBoxchargePointSerialNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxDNS = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxserverPort = new System.Windows.Forms.TextBox();
            this.textBoxserverdomain = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxDNS = new System.Windows.Forms.CheckBox();
            this.groupBoxDHCP = new System.Windows.Forms.GroupBox();
            this.checkBoxDHCP = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
            this.textBoxchargepointIdentity = new System.Windows.Forms.TextBox();
            this.textBoxserverURL = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonConfig = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.richTextBoxDebug = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxQRPrefix = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.labelHideFac = new System.Windows.Forms.Label();
            this.textBoxFWVer = new System.Windows.Forms.TextBox();
            this.labelFwVer = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxQRCode = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.radioButtonNoConn = new System.Windows.Forms.RadioButton();
            this.groupBoxWiFi = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxWiFiPassword = new System.Windows.Forms.TextBox();
            this.textBoxWiFiSSID = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButton4G = new System.Windows.Forms.RadioButton();
            this.radioButtonWiFi = new System.Windows.Forms.RadioButton();
            this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
            this.groupBox4G = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox4GPassword = new System.Windows.Forms.TextBox();
            this.textBox4GDial = new System.Windows.Forms.TextBox();
            this.textBox4GUserName = new System.Windows.Forms.TextBox();
            this.textBox4GAPN = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPageOCPP = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPageTemperature = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxLimitAmpere = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxResumeTemp = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxHalfHighTemp = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.checkBoxEnTempCtl = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxStopHighTemp = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tabPagePhaseSwap = new System.Windows.Forms.TabPage();
            this.groupBoxL3 = new System.Windows.Forms.GroupBox();
            this.radioButtonL3L3 = new System.Windows.Forms.RadioButton();
            this.radioButtonL3L2 = new System.Windows.Forms.RadioButton();
            this.radioButtonL3L1 = new System.Windows.Forms.RadioButton();
            this.groupBoxL2 = new System.Windows.Forms.GroupBox();
            this.radioButtonL2L3 = new System.Windows.Forms.RadioButton();
            this.radioButtonL2L2 = new System.Windows.Forms.RadioButton();
            this.radioButtonL2L1 = new System.Windows.Forms.RadioButton();
            this.groupBoxL1 = new System.Windows.Forms.GroupBox();
            this.radioButtonL1L3 = new System.Windows.Forms.RadioButton();
            this.radioButtonL1L2 = new System.Windows.Forms.RadioButton();
            this.radioButtonL1L1 = new System.Windows.Forms.RadioButton();
            this.tabPageKey = new System.Windows.Forms.TabPage();
            this.checkBoxKEY35 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY34 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY33 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY32 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY31 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY30 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY25 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY24 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY23 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY22 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY21 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY20 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY15 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY14 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY13 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY12 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY11 = new System.Windows.Forms.CheckBox();
            this.checkBoxKEY10 = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tabSWFunc = new System.Windows.Forms.TabPage();
            this.checkBoxEngineering = new System.Windows.Forms.CheckBox();
            this.checkBoxTouchScreen = new System.Windows.Forms.CheckBox();
            this.checkBoxRFBigEndian = new System.Windows.Forms.CheckBox();
            this.checkBoxPLUG_CHARGE = new System.Windows.Forms.CheckBox();
            this.checkBoxSmart_DURATION_STOP = new System.Windows.Forms.CheckBox();
            this.checkBoxLCD_IDEL_ONRF = new System.Windows.Forms.CheckBox();
            this.tabPageOthers = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBoxDebugLevel = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxMaxCurr = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxStopCurrent = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.listBoxChargers = new System.Windows.Forms.ListBox();
            this.textBoxRemotePort = new System.Windows.Forms.TextBox();
            this.buttonClearChargerList = new System.Windows.Forms.Button();
            this.buttonClearLogs = new System.Windows.Forms.Button();
            this.groupBoxDNS.SuspendLayout();
            this.groupBoxDHCP.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            this.groupBoxWiFi.SuspendLayout();
            this.groupBox4G.SuspendLayout();
            this.tabPageOCPP.SuspendLayout();
            this.tabPageTemperature.SuspendLayout();
            this.tabPagePhaseSwap.SuspendLayout();
            this.groupBoxL3.SuspendLayout();
            this.groupBoxL2.SuspendLayout();
            this.groupBoxL1.SuspendLayout();
            this.tabPageKey.SuspendLayout();
            this.tabSWFunc.SuspendLayout();
            this.tabPageOthers.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "chargePointSerialNumber:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchargePointVendor
            // 
            this.textBoxchargePointVendor.Location = new System.Drawing.Point(172, 102);
            this.textBoxchargePointVendor.Name = "textBoxchargePointVendor";
            this.textBoxchargePointVendor.Size = new System.Drawing.Size(244, 21);
            this.textBoxchargePointVendor.TabIndex = 6;
            // 
            // textBoxchargePointModel
            // 
            this.textBoxchargePointModel.Location = new System.Drawing.Point(173, 62);
            this.textBoxchargePointModel.Name = "textBoxchargePointModel";
            this.textBoxchargePointModel.Size = new System.Drawing.Size(244, 21);
            this.textBoxchargePointModel.TabIndex = 5;
            // 
            // textBoxchargePointSerialNumber
            // 
            this.textBoxchargePointSerialNumber.Location = new System.Drawing.Point(173, 22);
            this.textBoxchargePointSerialNumber.Name = "textBoxchargePointSerialNumber";
            this.textBoxchargePointSerialNumber.Size = new System.Drawing.Size(244, 21);
            this.textBoxchargePointSerialNumber.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "chargePointVendor:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "chargePointModel:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxDNS
            // 
            this.groupBoxDNS.Controls.Add(this.label25);
            this.groupBoxDNS.Controls.Add(this.label8);
            this.groupBoxDNS.Controls.Add(this.textBoxserverPort);
            this.groupBoxDNS.Controls.Add(this.textBoxserverdomain);
            this.groupBoxDNS.Controls.Add(this.label14);
            this.groupBoxDNS.Controls.Add(this.label10);
            this.groupBoxDNS.Controls.Add(this.label9);
            this.groupBoxDNS.Controls.Add(this.checkBoxDNS);
            this.groupBoxDNS.Location = new System.Drawing.Point(23, 392);
            this.groupBoxDNS.Name = "groupBoxDNS";
            this.groupBoxDNS.Size = new System.Drawing.Size(516, 111);
            this.groupBoxDNS.TabIndex = 9;
            this.groupBoxDNS.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(392, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(119, 12);
            this.label25.TabIndex = 14;
            this.label25.Text = "Max. Characters 100";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 23);
            this.label8.TabIndex = 7;
            this.label8.Text = "dnsIP:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxserverPort
            // 
            this.textBoxserverPort.Location = new System.Drawing.Point(327, 54);
            this.textBoxserverPort.Name = "textBoxserverPort";
            this.textBoxserverPort.Size = new System.Drawing.Size(76, 21);
            this.textBoxserverPort.TabIndex = 13;
            // 
            // textBoxserverdomain
            // 
            this.textBoxserverdomain.Location = new System.Drawing.Point(105, 20);
            this.textBoxserverdomain.Name = "textBoxserverdomain";
            this.textBoxserverdomain.Size = new System.Drawing.Size(281, 21);
            this.textBoxserverdomain.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(254, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 23);
            this.label14.TabIndex = 8;
            this.label14.Text = "serverPort:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(7, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 23);
            this.label10.TabIndex = 9;
            this.label10.Text = "serverIP:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "serverdomain:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxDNS
            // 
            this.checkBoxDNS.AutoSize = true;
            this.checkBoxDNS.Location = new System.Drawing.Point(17, 0);
            this.checkBoxDNS.Name = "checkBoxDNS";
            this.checkBoxDNS.Size = new System.Drawing.Size(42, 16);
            this.checkBoxDNS.TabIndex = 0;
            this.checkBoxDNS.Text = "DNS";
            this.checkBoxDNS.UseVisualStyleBackColor = true;
            this.checkBoxDNS.CheckedChanged += new System.EventHandler(this.checkBoxDNS_CheckedChanged);
            // 
            // groupBoxDHCP
            // 
            this.groupBoxDHCP.Controls.Add(this.checkBoxDHCP);
            this.groupBoxDHCP.Controls.Add(this.label6);
            this.groupBoxDHCP.Controls.Add(this.label5);
            this.groupBoxDHCP.Controls.Add(this.label7);
            this.groupBoxDHCP.Location = new System.Drawing.Point(24, 42);
            this.groupBoxDHCP.Name = "groupBoxDHCP";
            this.groupBoxDHCP.Size = new System.Drawing.Size(516, 108);
            this.groupBoxDHCP.TabIndex = 8;
            this.groupBoxDHCP.TabStop = false;
            // 
            // checkBoxDHCP
            // 
            this.checkBoxDHCP.AutoSize = true;
            this.checkBoxDHCP.Location = new System.Drawing.Point(17, 0);
            this.checkBoxDHCP.Name = "checkBoxDHCP";
            this.checkBoxDHCP.Size = new System.Drawing.Size(102, 16);
            this.checkBoxDHCP.TabIndex = 0;
            this.checkBoxDHCP.Text = "Ethernet DHCP";
            this.checkBoxDHCP.UseVisualStyleBackColor = true;
            this.checkBoxDHCP.CheckedChanged += new System.EventHandler(this.checkBoxDHCP_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 23);
            this.label6.TabIndex = 5;
            this.label6.Text = "thisMask:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 23);
            this.label5.TabIndex = 4;
            this.label5.Text = "thisIP:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 23);
            this.label7.TabIndex = 6;
            this.label7.Text = "thisgateway:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxTimeZone
            // 
            this.comboBoxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeZone.FormattingEnabled = true;
            this.comboBoxTimeZone.Location = new System.Drawing.Point(173, 133);
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.comboBoxTimeZone.Size = new System.Drawing.Size(243, 20);
            this.comboBoxTimeZone.TabIndex = 11;
            // 
            // textBoxchargepointIdentity
            // 
            this.textBoxchargepointIdentity.Location = new System.Drawing.Point(173, 22);
            this.textBoxchargepointIdentity.Name = "textBoxchargepointIdentity";
            this.textBoxchargepointIdentity.Size = new System.Drawing.Size(244, 21);
            this.textBoxchargepointIdentity.TabIndex = 9;
            // 
            // textBoxserverURL
            // 
            this.textBoxserverURL.Location = new System.Drawing.Point(173, 62);
            this.textBoxserverURL.Name = "textBoxserverURL";
            this.textBoxserverURL.Size = new System.Drawing.Size(244, 21);
            this.textBoxserverURL.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 23);
            this.label11.TabIndex = 8;
            this.label11.Text = "chargepointIdentity:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 23);
            this.label4.TabIndex = 8;
            this.label4.Text = "serverURL:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonConfig
            // 
            this.buttonConfig.Font = new System.Drawing.Font("Consolas", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfig.ForeColor = System.Drawing.Color.ForestGreen;
            this.buttonConfig.Location = new System.Drawing.Point(796, 14);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(154, 31);
            this.buttonConfig.TabIndex = 11;
            this.buttonConfig.Text = "Set to Charger";
            this.buttonConfig.UseVisualStyleBackColor = true;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(56, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 23);
            this.label15.TabIndex = 10;
            this.label15.Text = "timeZone:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBoxDebug
            // 
            this.richTextBoxDebug.BorderStyle = BorderStyle.FixedSingle;
            this.richTextBoxDebug.Location = new System.Drawing.Point(580, 279);
            this.richTextBoxDebug.Name = "richTextBoxDebug";
            this.richTextBoxDebug.Size = new System.Drawing.Size(370, 275);
            this.richTextBoxDebug.TabIndex = 14;
            this.richTextBoxDebug.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageNetwork);
            this.tabControl1.Controls.Add(this.tabPageOCPP);
            this.tabControl1.Controls.Add(this.tabPageTemperature);
            this.tabControl1.Controls.Add(this.tabPagePhaseSwap);
            this.tabControl1.Controls.Add(this.tabPageKey);
            this.tabControl1.Controls.Add(this.tabSWFunc);
            this.tabControl1.Controls.Add(this.tabPageOthers);
            this.tabControl1.Location = new System.Drawing.Point(12, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(562, 532);
            this.tabControl1.TabIndex = 15;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.label58);
            this.tabPageBasic.Controls.Add(this.textBoxQRPrefix);
            this.tabPageBasic.Controls.Add(this.label48);
            this.tabPageBasic.Controls.Add(this.labelHideFac);
            this.tabPageBasic.Controls.Add(this.textBoxFWVer);
            this.tabPageBasic.Controls.Add(this.labelFwVer);
            this.tabPageBasic.Controls.Add(this.label46);
            this.tabPageBasic.Controls.Add(this.textBoxQRCode);
            this.tabPageBasic.Controls.Add(this.label47);
            this.tabPageBasic.Controls.Add(this.label16);
            this.tabPageBasic.Controls.Add(this.label13);
            this.tabPageBasic.Controls.Add(this.label12);
            this.tabPageBasic.Controls.Add(this.textBoxchargePointVendor);
            this.tabPageBasic.Controls.Add(this.textBoxchargePointModel);
            this.tabPageBasic.Controls.Add(this.textBoxchargePointSerialNumber);
            this.tabPageBasic.Controls.Add(this.label1);
            this.tabPageBasic.Controls.Add(this.label3);
            this.tabPageBasic.Controls.Add(this.label2);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(554, 506);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "Basic";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(422, 185);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(119, 12);
            this.label58.TabIndex = 18;
            this.label58.Text = "Max. Characters 100";
            // 
            // textBoxQRPrefix
            // 
            this.textBoxQRPrefix.Location = new System.Drawing.Point(172, 182);
            this.textBoxQRPrefix.Name = "textBoxQRPrefix";
            this.textBoxQRPrefix.Size = new System.Drawing.Size(244, 21);
            this.textBoxQRPrefix.TabIndex = 17;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 180);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(160, 23);
            this.label48.TabIndex = 16;
            this.label48.Text = "QR Prefix:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHideFac
            // 
            this.labelHideFac.Location = new System.Drawing.Point(-2, 483);
            this.labelHideFac.Name = "labelHideFac";
            this.labelHideFac.Size = new System.Drawing.Size(48, 23);
            this.labelHideFac.TabIndex = 15;
            this.labelHideFac.Click += new System.EventHandler(this.labelHideFac_Click);
            // 
            // textBoxFWVer
            // 
            this.textBoxFWVer.Enabled = false;
            this.textBoxFWVer.Location = new System.Drawing.Point(172, 473);
            this.textBoxFWVer.Name = "textBoxFWVer";
            this.textBoxFWVer.Size = new System.Drawing.Size(244, 21);
            this.textBoxFWVer.TabIndex = 14;
            // 
            // labelFwVer
            // 
            this.labelFwVer.Location = new System.Drawing.Point(54, 471);
            this.labelFwVer.Name = "labelFwVer";
            this.labelFwVer.Size = new System.Drawing.Size(112, 23);
            this.labelFwVer.TabIndex = 13;
            this.labelFwVer.Text = "Firmware Version:";
            this.labelFwVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(423, 145);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(77, 12);
            this.label46.TabIndex = 12;
            this.label46.Text = "4 - 5 Digits";
            // 
            // textBoxQRCode
            // 
            this.textBoxQRCode.Location = new System.Drawing.Point(172, 142);
            this.textBoxQRCode.Name = "textBoxQRCode";
            this.textBoxQRCode.Size = new System.Drawing.Size(244, 21);
            this.textBoxQRCode.TabIndex = 11;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 140);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(160, 23);
            this.label47.TabIndex = 10;
            this.label47.Text = "QR Code:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(423, 105);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 12);
            this.label16.TabIndex = 9;
            this.label16.Text = "Max. Characters 20";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(423, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "Max. Characters 20";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(423, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "Max. Characters 25";
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.radioButtonNoConn);
            this.tabPageNetwork.Controls.Add(this.groupBoxWiFi);
            this.tabPageNetwork.Controls.Add(this.radioButton4G);
            this.tabPageNetwork.Controls.Add(this.radioButtonWiFi);
            this.tabPageNetwork.Controls.Add(this.radioButtonEthernet);
            this.tabPageNetwork.Controls.Add(this.groupBox4G);
            this.tabPageNetwork.Controls.Add(this.groupBoxDNS);
            this.tabPageNetwork.Controls.Add(this.groupBoxDHCP);
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Size = new System.Drawing.Size(554, 506);
            this.tabPageNetwork.TabIndex = 2;
            this.tabPageNetwork.Text = "Network";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            // 
            // radioButtonNoConn
            // 
            this.radioButtonNoConn.AutoSize = true;
            this.radioButtonNoConn.Checked = true;
            this.radioButtonNoConn.Location = new System.Drawing.Point(468, 16);
            this.radioButtonNoConn.Name = "radioButtonNoConn";
            this.radioButtonNoConn.Size = new System.Drawing.Size(65, 16);
            this.radioButtonNoConn.TabIndex = 19;
            this.radioButtonNoConn.TabStop = true;
            this.radioButtonNoConn.Text = "Offline";
            this.radioButtonNoConn.UseVisualStyleBackColor = true;
            this.radioButtonNoConn.CheckedChanged += new System.EventHandler(this.radioButtonNoConn_CheckedChanged);
            // 
            // groupBoxWiFi
            // 
            this.groupBoxWiFi.Controls.Add(this.label31);
            this.groupBoxWiFi.Controls.Add(this.label30);
            this.groupBoxWiFi.Controls.Add(this.textBoxWiFiPassword);
            this.groupBoxWiFi.Controls.Add(this.textBoxWiFiSSID);
            this.groupBoxWiFi.Controls.Add(this.label19);
            this.groupBoxWiFi.Controls.Add(this.label21);
            this.groupBoxWiFi.Location = new System.Drawing.Point(23, 155);
            this.groupBoxWiFi.Name = "groupBoxWiFi";
            this.groupBoxWiFi.Size = new System.Drawing.Size(516, 90);
            this.groupBoxWiFi.TabIndex = 14;
            this.groupBoxWiFi.TabStop = false;
            this.groupBoxWiFi.Text = "WiFi";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(391, 57);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(113, 12);
            this.label31.TabIndex = 17;
            this.label31.Text = "Max. Characters 20";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(391, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 12);
            this.label30.TabIndex = 16;
            this.label30.Text = "Max. Characters 20";
            // 
            // textBoxWiFiPassword
            // 
            this.textBoxWiFiPassword.Location = new System.Drawing.Point(105, 54);
            this.textBoxWiFiPassword.Name = "textBoxWiFiPassword";
            this.textBoxWiFiPassword.Size = new System.Drawing.Size(281, 21);
            this.textBoxWiFiPassword.TabIndex = 13;
            // 
            // textBoxWiFiSSID
            // 
            this.textBoxWiFiSSID.Location = new System.Drawing.Point(105, 20);
            this.textBoxWiFiSSID.Name = "textBoxWiFiSSID";
            this.textBoxWiFiSSID.Size = new System.Drawing.Size(281, 21);
            this.textBoxWiFiSSID.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(16, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 23);
            this.label19.TabIndex = 8;
            this.label19.Text = "Password:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 23);
            this.label21.TabIndex = 8;
            this.label21.Text = "SSID:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButton4G
            // 
            this.radioButton4G.AutoSize = true;
            this.radioButton4G.Location = new System.Drawing.Point(319, 17);
            this.radioButton4G.Name = "radioButton4G";
            this.radioButton4G.Size = new System.Drawing.Size(59, 16);
            this.radioButton4G.TabIndex = 18;
            this.radioButton4G.Text = "4G LTE";
            this.radioButton4G.UseVisualStyleBackColor = true;
            this.radioButton4G.CheckedChanged += new System.EventHandler(this.radioButton4G_CheckedChanged);
            // 
            // radioButtonWiFi
            // 
            this.radioButtonWiFi.AutoSize = true;
            this.radioButtonWiFi.Location = new System.Drawing.Point(172, 16);
            this.radioButtonWiFi.Name = "radioButtonWiFi";
            this.radioButtonWiFi.Size = new System.Drawing.Size(47, 16);
            this.radioButtonWiFi.TabIndex = 17;
            this.radioButtonWiFi.Text = "WiFi";
            this.radioButtonWiFi.UseVisualStyleBackColor = true;
            this.radioButtonWiFi.CheckedChanged += new System.EventHandler(this.radioButtonWiFi_CheckedChanged);
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.AutoSize = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(24, 17);
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.Size = new System.Drawing.Size(71, 16);
            this.radioButtonEthernet.TabIndex = 16;
            this.radioButtonEthernet.Text = "Ethernet";
            this.radioButtonEthernet.UseVisualStyleBackColor = true;
            this.radioButtonEthernet.CheckedChanged += new System.EventHandler(this.radioButtonEthernet_CheckedChanged);
            // 
            // groupBox4G
            // 
            this.groupBox4G.Controls.Add(this.label29);
            this.groupBox4G.Controls.Add(this.label28);
            this.groupBox4G.Controls.Add(this.label27);
            this.groupBox4G.Controls.Add(this.label26);
            this.groupBox4G.Controls.Add(this.textBox4GPassword);
            this.groupBox4G.Controls.Add(this.textBox4GDial);
            this.groupBox4G.Controls.Add(this.textBox4GUserName);
            this.groupBox4G.Controls.Add(this.textBox4GAPN);
            this.groupBox4G.Controls.Add(this.label20);
            this.groupBox4G.Controls.Add(this.label23);
            this.groupBox4G.Controls.Add(this.label22);
            this.groupBox4G.Controls.Add(this.label24);
            this.groupBox4G.Location = new System.Drawing.Point(23, 250);
            this.groupBox4G.Name = "groupBox4G";
            this.groupBox4G.Size = new System.Drawing.Size(516, 137);
            this.groupBox4G.TabIndex = 15;
            this.groupBox4G.TabStop = false;
            this.groupBox4G.Text = "4G LTE";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(391, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(113, 12);
            this.label29.TabIndex = 20;
            this.label29.Text = "Max. Characters 20";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(391, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 12);
            this.label28.TabIndex = 19;
            this.label28.Text = "Max. Characters 20";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(391, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(113, 12);
            this.label27.TabIndex = 18;
            this.label27.Text = "Max. Characters 20";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(392, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(113, 12);
            this.label26.TabIndex = 15;
            this.label26.Text = "Max. Characters 20";
            // 
            // textBox4GPassword
            // 
            this.textBox4GPassword.Location = new System.Drawing.Point(105, 98);
            this.textBox4GPassword.Name = "textBox4GPassword";
            this.textBox4GPassword.Size = new System.Drawing.Size(281, 21);
            this.textBox4GPassword.TabIndex = 17;
            // 
            // textBox4GDial
            // 
            this.textBox4GDial.Location = new System.Drawing.Point(105, 44);
            this.textBox4GDial.Name = "textBox4GDial";
            this.textBox4GDial.Size = new System.Drawing.Size(281, 21);
            this.textBox4GDial.TabIndex = 13;
            // 
            // textBox4GUserName
            // 
            this.textBox4GUserName.Location = new System.Drawing.Point(105, 71);
            this.textBox4GUserName.Name = "textBox4GUserName";
            this.textBox4GUserName.Size = new System.Drawing.Size(281, 21);
            this.textBox4GUserName.TabIndex = 16;
            // 
            // textBox4GAPN
            // 
            this.textBox4GAPN.Location = new System.Drawing.Point(105, 17);
            this.textBox4GAPN.Name = "textBox4GAPN";
            this.textBox4GAPN.Size = new System.Drawing.Size(281, 21);
            this.textBox4GAPN.TabIndex = 12;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(16, 96);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 23);
            this.label20.TabIndex = 14;
            this.label20.Text = "Password:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(7, 69);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 23);
            this.label23.TabIndex = 15;
            this.label23.Text = "UserName:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(16, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 23);
            this.label22.TabIndex = 8;
            this.label22.Text = "Dial:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(7, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 23);
            this.label24.TabIndex = 8;
            this.label24.Text = "APN:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageOCPP
            // 
            this.tabPageOCPP.Controls.Add(this.label18);
            this.tabPageOCPP.Controls.Add(this.label17);
            this.tabPageOCPP.Controls.Add(this.textBoxchargepointIdentity);
            this.tabPageOCPP.Controls.Add(this.textBoxserverURL);
            this.tabPageOCPP.Controls.Add(this.label4);
            this.tabPageOCPP.Controls.Add(this.label11);
            this.tabPageOCPP.Location = new System.Drawing.Point(4, 22);
            this.tabPageOCPP.Name = "tabPageOCPP";
            this.tabPageOCPP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOCPP.Size = new System.Drawing.Size(554, 506);
            this.tabPageOCPP.TabIndex = 1;
            this.tabPageOCPP.Text = "OCPP";
            this.tabPageOCPP.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(423, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "Max. Characters 20";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(423, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(119, 12);
            this.label17.TabIndex = 10;
            this.label17.Text = "Max. Characters 100";
            // 
            // tabPageTemperature
            // 
            this.tabPageTemperature.Controls.Add(this.label40);
            this.tabPageTemperature.Controls.Add(this.textBoxLimitAmpere);
            this.tabPageTemperature.Controls.Add(this.label39);
            this.tabPageTemperature.Controls.Add(this.textBoxResumeTemp);
            this.tabPageTemperature.Controls.Add(this.label38);
            this.tabPageTemperature.Controls.Add(this.textBoxHalfHighTemp);
            this.tabPageTemperature.Controls.Add(this.label37);
            this.tabPageTemperature.Controls.Add(this.label36);
            this.tabPageTemperature.Controls.Add(this.label35);
            this.tabPageTemperature.Controls.Add(this.checkBoxEnTempCtl);
            this.tabPageTemperature.Controls.Add(this.label34);
            this.tabPageTemperature.Controls.Add(this.label32);
            this.tabPageTemperature.Controls.Add(this.textBoxStopHighTemp);
            this.tabPageTemperature.Controls.Add(this.label33);
            this.tabPageTemperature.Location = new System.Drawing.Point(4, 22);
            this.tabPageTemperature.Name = "tabPageTemperature";
            this.tabPageTemperature.Size = new System.Drawing.Size(554, 506);
            this.tabPageTemperature.TabIndex = 3;
            this.tabPageTemperature.Text = "Temperature";
            this.tabPageTemperature.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(430, 151);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(47, 12);
            this.label40.TabIndex = 25;
            this.label40.Text = "6 - 32A";
            // 
            // textBoxLimitAmpere
            // 
            this.textBoxLimitAmpere.Location = new System.Drawing.Point(180, 146);
            this.textBoxLimitAmpere.Name = "textBoxLimitAmpere";
            this.textBoxLimitAmpere.Size = new System.Drawing.Size(244, 21);
            this.textBoxLimitAmpere.TabIndex = 24;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(430, 117);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(101, 12);
            this.label39.TabIndex = 23;
            this.label39.Text = "45 - 128 Celsius";
            // 
            // textBoxResumeTemp
            // 
            this.textBoxResumeTemp.Location = new System.Drawing.Point(180, 112);
            this.textBoxResumeTemp.Name = "textBoxResumeTemp";
            this.textBoxResumeTemp.Size = new System.Drawing.Size(244, 21);
            this.textBoxResumeTemp.TabIndex = 22;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(430, 82);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(101, 12);
            this.label38.TabIndex = 21;
            this.label38.Text = "45 - 128 Celsius";
            // 
            // textBoxHalfHighTemp
            // 
            this.textBoxHalfHighTemp.Location = new System.Drawing.Point(180, 77);
            this.textBoxHalfHighTemp.Name = "textBoxHalfHighTemp";
            this.textBoxHalfHighTemp.Size = new System.Drawing.Size(244, 21);
            this.textBoxHalfHighTemp.TabIndex = 20;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(13, 144);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 23);
            this.label37.TabIndex = 19;
            this.label37.Text = "Limit Current:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(13, 110);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 23);
            this.label36.TabIndex = 18;
            this.label36.Text = "Resume Temperature:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(13, 75);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 23);
            this.label35.TabIndex = 17;
            this.label35.Text = "Balance Temperature:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxEnTempCtl
            // 
            this.checkBoxEnTempCtl.AutoSize = true;
            this.checkBoxEnTempCtl.Checked = true;
            this.checkBoxEnTempCtl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnTempCtl.Location = new System.Drawing.Point(180, 44);
            this.checkBoxEnTempCtl.Name = "checkBoxEnTempCtl";
            this.checkBoxEnTempCtl.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnTempCtl.TabIndex = 16;
            this.checkBoxEnTempCtl.UseVisualStyleBackColor = true;
            this.checkBoxEnTempCtl.CheckedChanged += new System.EventHandler(this.checkBoxEnTempCtl_CheckedChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(13, 41);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 23);
            this.label34.TabIndex = 15;
            this.label34.Text = "Enable Temp Balance:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(430, 15);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 12);
            this.label32.TabIndex = 14;
            this.label32.Text = "45 - 128 Celsius";
            // 
            // textBoxStopHighTemp
            // 
            this.textBoxStopHighTemp.Location = new System.Drawing.Point(180, 10);
            this.textBoxStopHighTemp.Name = "textBoxStopHighTemp";
            this.textBoxStopHighTemp.Size = new System.Drawing.Size(244, 21);
            this.textBoxStopHighTemp.TabIndex = 13;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(13, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 23);
            this.label33.TabIndex = 12;
            this.label33.Text = "Stop Temperature:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPagePhaseSwap
            // 
            this.tabPagePhaseSwap.Controls.Add(this.groupBoxL3);
            this.tabPagePhaseSwap.Controls.Add(this.groupBoxL2);
            this.tabPagePhaseSwap.Controls.Add(this.groupBoxL1);
            this.tabPagePhaseSwap.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhaseSwap.Name = "tabPagePhaseSwap";
            this.tabPagePhaseSwap.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePhaseSwap.Size = new System.Drawing.Size(554, 506);
            this.tabPagePhaseSwap.TabIndex = 5;
            this.tabPagePhaseSwap.Text = "Phase Swap";
            this.tabPagePhaseSwap.UseVisualStyleBackColor = true;
            // 
            // groupBoxL3
            // 
            this.groupBoxL3.Controls.Add(this.radioButtonL3L3);
            this.groupBoxL3.Controls.Add(this.radioButtonL3L2);
            this.groupBoxL3.Controls.Add(this.radioButtonL3L1);
            this.groupBoxL3.Location = new System.Drawing.Point(26, 150);
            this.groupBoxL3.Name = "groupBoxL3";
            this.groupBoxL3.Size = new System.Drawing.Size(242, 57);
            this.groupBoxL3.TabIndex = 6;
            this.groupBoxL3.TabStop = false;
            this.groupBoxL3.Text = "L3 Swap From";
            // 
            // radioButtonL3L3
            // 
            this.radioButtonL3L3.AutoSize = true;
            this.radioButtonL3L3.Location = new System.Drawing.Point(178, 26);
            this.radioButtonL3L3.Name = "radioButtonL3L3";
            this.radioButtonL3L3.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL3L3.TabIndex = 2;
            this.radioButtonL3L3.TabStop = true;
            this.radioButtonL3L3.Text = "L3";
            this.radioButtonL3L3.UseVisualStyleBackColor = true;
            // 
            // radioButtonL3L2
            // 
            this.radioButtonL3L2.AutoSize = true;
            this.radioButtonL3L2.Location = new System.Drawing.Point(98, 26);
            this.radioButtonL3L2.Name = "radioButtonL3L2";
            this.radioButtonL3L2.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL3L2.TabIndex = 1;
            this.radioButtonL3L2.TabStop = true;
            this.radioButtonL3L2.Text = "L2";
            this.radioButtonL3L2.UseVisualStyleBackColor = true;
            // 
            // radioButtonL3L1
            // 
            this.radioButtonL3L1.AutoSize = true;
            this.radioButtonL3L1.Location = new System.Drawing.Point(18, 26);
            this.radioButtonL3L1.Name = "radioButtonL3L1";
            this.radioButtonL3L1.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL3L1.TabIndex = 0;
            this.radioButtonL3L1.TabStop = true;
            this.radioButtonL3L1.Text = "L1";
            this.radioButtonL3L1.UseVisualStyleBackColor = true;
            // 
            // groupBoxL2
            // 
            this.groupBoxL2.Controls.Add(this.radioButtonL2L3);
            this.groupBoxL2.Controls.Add(this.radioButtonL2L2);
            this.groupBoxL2.Controls.Add(this.radioButtonL2L1);
            this.groupBoxL2.Location = new System.Drawing.Point(26, 87);
            this.groupBoxL2.Name = "groupBoxL2";
            this.groupBoxL2.Size = new System.Drawing.Size(242, 57);
            this.groupBoxL2.TabIndex = 5;
            this.groupBoxL2.TabStop = false;
            this.groupBoxL2.Text = "L2 Swap From";
            // 
            // radioButtonL2L3
            // 
            this.radioButtonL2L3.AutoSize = true;
            this.radioButtonL2L3.Location = new System.Drawing.Point(178, 26);
            this.radioButtonL2L3.Name = "radioButtonL2L3";
            this.radioButtonL2L3.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL2L3.TabIndex = 2;
            this.radioButtonL2L3.TabStop = true;
            this.radioButtonL2L3.Text = "L3";
            this.radioButtonL2L3.UseVisualStyleBackColor = true;
            // 
            // radioButtonL2L2
            // 
            this.radioButtonL2L2.AutoSize = true;
            this.radioButtonL2L2.Location = new System.Drawing.Point(98, 26);
            this.radioButtonL2L2.Name = "radioButtonL2L2";
            this.radioButtonL2L2.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL2L2.TabIndex = 1;
            this.radioButtonL2L2.TabStop = true;
            this.radioButtonL2L2.Text = "L2";
            this.radioButtonL2L2.UseVisualStyleBackColor = true;
            // 
            // radioButtonL2L1
            // 
            this.radioButtonL2L1.AutoSize = true;
            this.radioButtonL2L1.Location = new System.Drawing.Point(18, 26);
            this.radioButtonL2L1.Name = "radioButtonL2L1";
            this.radioButtonL2L1.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL2L1.TabIndex = 0;
            this.radioButtonL2L1.TabStop = true;
            this.radioButtonL2L1.Text = "L1";
            this.radioButtonL2L1.UseVisualStyleBackColor = true;
            // 
            // groupBoxL1
            // 
            this.groupBoxL1.Controls.Add(this.radioButtonL1L3);
            this.groupBoxL1.Controls.Add(this.radioButtonL1L2);
            this.groupBoxL1.Controls.Add(this.radioButtonL1L1);
            this.groupBoxL1.Location = new System.Drawing.Point(26, 24);
            this.groupBoxL1.Name = "groupBoxL1";
            this.groupBoxL1.Size = new System.Drawing.Size(242, 57);
            this.groupBoxL1.TabIndex = 4;
            this.groupBoxL1.TabStop = false;
            this.groupBoxL1.Text = "L1 Swap From";
            // 
            // radioButtonL1L3
            // 
            this.radioButtonL1L3.AutoSize = true;
            this.radioButtonL1L3.Location = new System.Drawing.Point(178, 26);
            this.radioButtonL1L3.Name = "radioButtonL1L3";
            this.radioButtonL1L3.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL1L3.TabIndex = 2;
            this.radioButtonL1L3.TabStop = true;
            this.radioButtonL1L3.Text = "L3";
            this.radioButtonL1L3.UseVisualStyleBackColor = true;
            // 
            // radioButtonL1L2
            // 
            this.radioButtonL1L2.AutoSize = true;
            this.radioButtonL1L2.Location = new System.Drawing.Point(98, 26);
            this.radioButtonL1L2.Name = "radioButtonL1L2";
            this.radioButtonL1L2.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL1L2.TabIndex = 1;
            this.radioButtonL1L2.TabStop = true;
            this.radioButtonL1L2.Text = "L2";
            this.radioButtonL1L2.UseVisualStyleBackColor = true;
            // 
            // radioButtonL1L1
            // 
            this.radioButtonL1L1.AutoSize = true;
            this.radioButtonL1L1.Location = new System.Drawing.Point(18, 26);
            this.radioButtonL1L1.Name = "radioButtonL1L1";
            this.radioButtonL1L1.Size = new System.Drawing.Size(35, 16);
            this.radioButtonL1L1.TabIndex = 0;
            this.radioButtonL1L1.TabStop = true;
            this.radioButtonL1L1.Text = "L1";
            this.radioButtonL1L1.UseVisualStyleBackColor = true;
            // 
            // tabPageKey
            // 
            this.tabPageKey.Controls.Add(this.checkBoxKEY35);
            this.tabPageKey.Controls.Add(this.checkBoxKEY34);
            this.tabPageKey.Controls.Add(this.checkBoxKEY33);
            this.tabPageKey.Controls.Add(this.checkBoxKEY32);
            this.tabPageKey.Controls.Add(this.checkBoxKEY31);
            this.tabPageKey.Controls.Add(this.checkBoxKEY30);
            this.tabPageKey.Controls.Add(this.checkBoxKEY25);
            this.tabPageKey.Controls.Add(this.checkBoxKEY24);
            this.tabPageKey.Controls.Add(this.checkBoxKEY23);
            this.tabPageKey.Controls.Add(this.checkBoxKEY22);
            this.tabPageKey.Controls.Add(this.checkBoxKEY21);
            this.tabPageKey.Controls.Add(this.checkBoxKEY20);
            this.tabPageKey.Controls.Add(this.checkBoxKEY15);
            this.tabPageKey.Controls.Add(this.checkBoxKEY14);
            this.tabPageKey.Controls.Add(this.checkBoxKEY13);
            this.tabPageKey.Controls.Add(this.checkBoxKEY12);
            this.tabPageKey.Controls.Add(this.checkBoxKEY11);
            this.tabPageKey.Controls.Add(this.checkBoxKEY10);
            this.tabPageKey.Controls.Add(this.label57);
            this.tabPageKey.Controls.Add(this.label56);
            this.tabPageKey.Controls.Add(this.label55);
            this.tabPageKey.Controls.Add(this.label54);
            this.tabPageKey.Controls.Add(this.label53);
            this.tabPageKey.Controls.Add(this.label52);
            this.tabPageKey.Controls.Add(this.label51);
            this.tabPageKey.Controls.Add(this.label50);
            this.tabPageKey.Controls.Add(this.label49);
            this.tabPageKey.Location = new System.Drawing.Point(4, 22);
            this.tabPageKey.Name = "tabPageKey";
            this.tabPageKey.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKey.Size = new System.Drawing.Size(554, 506);
            this.tabPageKey.TabIndex = 6;
            this.tabPageKey.Text = "Physical Key";
            this.tabPageKey.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY35
            // 
            this.checkBoxKEY35.AutoSize = true;
            this.checkBoxKEY35.Location = new System.Drawing.Point(442, 202);
            this.checkBoxKEY35.Name = "checkBoxKEY35";
            this.checkBoxKEY35.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY35.TabIndex = 26;
            this.checkBoxKEY35.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY34
            // 
            this.checkBoxKEY34.AutoSize = true;
            this.checkBoxKEY34.Location = new System.Drawing.Point(442, 172);
            this.checkBoxKEY34.Name = "checkBoxKEY34";
            this.checkBoxKEY34.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY34.TabIndex = 25;
            this.checkBoxKEY34.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY33
            // 
            this.checkBoxKEY33.AutoSize = true;
            this.checkBoxKEY33.Location = new System.Drawing.Point(442, 142);
            this.checkBoxKEY33.Name = "checkBoxKEY33";
            this.checkBoxKEY33.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY33.TabIndex = 24;
            this.checkBoxKEY33.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY32
            // 
            this.checkBoxKEY32.AutoSize = true;
            this.checkBoxKEY32.Location = new System.Drawing.Point(442, 112);
            this.checkBoxKEY32.Name = "checkBoxKEY32";
            this.checkBoxKEY32.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY32.TabIndex = 23;
            this.checkBoxKEY32.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY31
            // 
            this.checkBoxKEY31.AutoSize = true;
            this.checkBoxKEY31.Location = new System.Drawing.Point(442, 82);
            this.checkBoxKEY31.Name = "checkBoxKEY31";
            this.checkBoxKEY31.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY31.TabIndex = 22;
            this.checkBoxKEY31.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY30
            // 
            this.checkBoxKEY30.AutoSize = true;
            this.checkBoxKEY30.Location = new System.Drawing.Point(442, 52);
            this.checkBoxKEY30.Name = "checkBoxKEY30";
            this.checkBoxKEY30.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY30.TabIndex = 21;
            this.checkBoxKEY30.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY25
            // 
            this.checkBoxKEY25.AutoSize = true;
            this.checkBoxKEY25.Location = new System.Drawing.Point(322, 202);
            this.checkBoxKEY25.Name = "checkBoxKEY25";
            this.checkBoxKEY25.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY25.TabIndex = 20;
            this.checkBoxKEY25.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY24
            // 
            this.checkBoxKEY24.AutoSize = true;
            this.checkBoxKEY24.Location = new System.Drawing.Point(322, 172);
            this.checkBoxKEY24.Name = "checkBoxKEY24";
            this.checkBoxKEY24.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY24.TabIndex = 19;
            this.checkBoxKEY24.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY23
            // 
            this.checkBoxKEY23.AutoSize = true;
            this.checkBoxKEY23.Location = new System.Drawing.Point(322, 142);
            this.checkBoxKEY23.Name = "checkBoxKEY23";
            this.checkBoxKEY23.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY23.TabIndex = 18;
            this.checkBoxKEY23.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY22
            // 
            this.checkBoxKEY22.AutoSize = true;
            this.checkBoxKEY22.Location = new System.Drawing.Point(322, 112);
            this.checkBoxKEY22.Name = "checkBoxKEY22";
            this.checkBoxKEY22.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY22.TabIndex = 17;
            this.checkBoxKEY22.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY21
            // 
            this.checkBoxKEY21.AutoSize = true;
            this.checkBoxKEY21.Location = new System.Drawing.Point(322, 82);
            this.checkBoxKEY21.Name = "checkBoxKEY21";
            this.checkBoxKEY21.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY21.TabIndex = 16;
            this.checkBoxKEY21.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY20
            // 
            this.checkBoxKEY20.AutoSize = true;
            this.checkBoxKEY20.Location = new System.Drawing.Point(322, 52);
            this.checkBoxKEY20.Name = "checkBoxKEY20";
            this.checkBoxKEY20.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY20.TabIndex = 15;
            this.checkBoxKEY20.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY15
            // 
            this.checkBoxKEY15.AutoSize = true;
            this.checkBoxKEY15.Location = new System.Drawing.Point(202, 202);
            this.checkBoxKEY15.Name = "checkBoxKEY15";
            this.checkBoxKEY15.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY15.TabIndex = 14;
            this.checkBoxKEY15.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY14
            // 
            this.checkBoxKEY14.AutoSize = true;
            this.checkBoxKEY14.Location = new System.Drawing.Point(202, 172);
            this.checkBoxKEY14.Name = "checkBoxKEY14";
            this.checkBoxKEY14.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY14.TabIndex = 13;
            this.checkBoxKEY14.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY13
            // 
            this.checkBoxKEY13.AutoSize = true;
            this.checkBoxKEY13.Location = new System.Drawing.Point(202, 142);
            this.checkBoxKEY13.Name = "checkBoxKEY13";
            this.checkBoxKEY13.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY13.TabIndex = 12;
            this.checkBoxKEY13.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY12
            // 
            this.checkBoxKEY12.AutoSize = true;
            this.checkBoxKEY12.Location = new System.Drawing.Point(202, 112);
            this.checkBoxKEY12.Name = "checkBoxKEY12";
            this.checkBoxKEY12.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY12.TabIndex = 11;
            this.checkBoxKEY12.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY11
            // 
            this.checkBoxKEY11.AutoSize = true;
            this.checkBoxKEY11.Location = new System.Drawing.Point(202, 82);
            this.checkBoxKEY11.Name = "checkBoxKEY11";
            this.checkBoxKEY11.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY11.TabIndex = 10;
            this.checkBoxKEY11.UseVisualStyleBackColor = true;
            // 
            // checkBoxKEY10
            // 
            this.checkBoxKEY10.AutoSize = true;
            this.checkBoxKEY10.Location = new System.Drawing.Point(202, 52);
            this.checkBoxKEY10.Name = "checkBoxKEY10";
            this.checkBoxKEY10.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKEY10.TabIndex = 9;
            this.checkBoxKEY10.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(41, 204);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(101, 12);
            this.label57.TabIndex = 8;
            this.label57.Text = "No Card Charging";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(29, 174);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(113, 12);
            this.label56.TabIndex = 7;
            this.label56.Text = "Select Connector B";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(29, 144);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(113, 12);
            this.label55.TabIndex = 6;
            this.label55.Text = "Select Connector A";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(41, 114);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(101, 12);
            this.label54.TabIndex = 5;
            this.label54.Text = "Switch Connector";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(29, 84);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(113, 12);
            this.label53.TabIndex = 4;
            this.label53.Text = "Switch Delay Timer";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(11, 54);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(131, 12);
            this.label52.TabIndex = 3;
            this.label52.Text = "Switch Output Current";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(440, 26);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 12);
            this.label51.TabIndex = 2;
            this.label51.Text = "KEY 3";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(320, 26);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 12);
            this.label50.TabIndex = 1;
            this.label50.Text = "KEY 2";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(200, 26);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "KEY 1";
            // 
            // tabSWFunc
            // 
            this.tabSWFunc.Controls.Add(this.checkBoxEngineering);
            this.tabSWFunc.Controls.Add(this.checkBoxTouchScreen);
            this.tabSWFunc.Controls.Add(this.checkBoxRFBigEndian);
            this.tabSWFunc.Controls.Add(this.checkBoxPLUG_CHARGE);
            this.tabSWFunc.Controls.Add(this.checkBoxSmart_DURATION_STOP);
            this.tabSWFunc.Controls.Add(this.checkBoxLCD_IDEL_ONRF);
            this.tabSWFunc.Location = new System.Drawing.Point(4, 22);
            this.tabSWFunc.Name = "tabSWFunc";
            this.tabSWFunc.Padding = new System.Windows.Forms.Padding(3);
            this.tabSWFunc.Size = new System.Drawing.Size(554, 506);
            this.tabSWFunc.TabIndex = 7;
            this.tabSWFunc.Text = "SW Func";
            this.tabSWFunc.UseVisualStyleBackColor = true;
            // 
            // checkBoxEngineering
            // 
            this.checkBoxEngineering.AutoSize = true;
            this.checkBoxEngineering.Location = new System.Drawing.Point(18, 162);
            this.checkBoxEngineering.Name = "checkBoxEngineering";
            this.checkBoxEngineering.Size = new System.Drawing.Size(132, 16);
            this.checkBoxEngineering.TabIndex = 15;
            this.checkBoxEngineering.Text = "Enable Engineering";
            this.checkBoxEngineering.UseVisualStyleBackColor = true;
            // 
            // checkBoxTouchScreen
            // 
            this.checkBoxTouchScreen.AutoSize = true;
            this.checkBoxTouchScreen.Location = new System.Drawing.Point(18, 132);
            this.checkBoxTouchScreen.Name = "checkBoxTouchScreen";
            this.checkBoxTouchScreen.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTouchScreen.TabIndex = 14;
            this.checkBoxTouchScreen.Text = "Enable TouchLCD";
            this.checkBoxTouchScreen.UseVisualStyleBackColor = true;
            // 
            // checkBoxRFBigEndian
            // 
            this.checkBoxRFBigEndian.AutoSize = true;
            this.checkBoxRFBigEndian.Location = new System.Drawing.Point(18, 102);
            this.checkBoxRFBigEndian.Name = "checkBoxRFBigEndian";
            this.checkBoxRFBigEndian.Size = new System.Drawing.Size(114, 16);
            this.checkBoxRFBigEndian.TabIndex = 13;
            this.checkBoxRFBigEndian.Text = "RFID Big Endian";
            this.checkBoxRFBigEndian.UseVisualStyleBackColor = true;
            // 
            // checkBoxPLUG_CHARGE
            // 
            this.checkBoxPLUG_CHARGE.AutoSize = true;
            this.checkBoxPLUG_CHARGE.Location = new System.Drawing.Point(18, 72);
            this.checkBoxPLUG_CHARGE.Name = "checkBoxPLUG_CHARGE";
            this.checkBoxPLUG_CHARGE.Size = new System.Drawing.Size(156, 16);
            this.checkBoxPLUG_CHARGE.TabIndex = 12;
            this.checkBoxPLUG_CHARGE.Text = "Start Charging on Plug";
            this.checkBoxPLUG_CHARGE.UseVisualStyleBackColor = true;
            // 
            // checkBoxSmart_DURATION_STOP
            // 
            this.checkBoxSmart_DURATION_STOP.AutoSize = true;
            this.checkBoxSmart_DURATION_STOP.Location = new System.Drawing.Point(18, 42);
            this.checkBoxSmart_DURATION_STOP.Name = "checkBoxSmart_DURATION_STOP";
            this.checkBoxSmart_DURATION_STOP.Size = new System.Drawing.Size(180, 16);
            this.checkBoxSmart_DURATION_STOP.TabIndex = 11;
            this.checkBoxSmart_DURATION_STOP.Text = "Smart Duration As StopTime";
            this.checkBoxSmart_DURATION_STOP.UseVisualStyleBackColor = true;
            // 
            // checkBoxLCD_IDEL_ONRF
            // 
            this.checkBoxLCD_IDEL_ONRF.AutoSize = true;
            this.checkBoxLCD_IDEL_ONRF.Location = new System.Drawing.Point(18, 12);
            this.checkBoxLCD_IDEL_ONRF.Name = "checkBoxLCD_IDEL_ONRF";
            this.checkBoxLCD_IDEL_ONRF.Size = new System.Drawing.Size(120, 16);
            this.checkBoxLCD_IDEL_ONRF.TabIndex = 10;
            this.checkBoxLCD_IDEL_ONRF.Text = "LCD Display RFID";
            this.checkBoxLCD_IDEL_ONRF.UseVisualStyleBackColor = true;
            // 
            // tabPageOthers
            // 
            this.tabPageOthers.Controls.Add(this.label45);
            this.tabPageOthers.Controls.Add(this.comboBoxDebugLevel);
            this.tabPageOthers.Controls.Add(this.label43);
            this.tabPageOthers.Controls.Add(this.textBoxMaxCurr);
            this.tabPageOthers.Controls.Add(this.label44);
            this.tabPageOthers.Controls.Add(this.label41);
            this.tabPageOthers.Controls.Add(this.textBoxStopCurrent);
            this.tabPageOthers.Controls.Add(this.label42);
            this.tabPageOthers.Controls.Add(this.label15);
            this.tabPageOthers.Controls.Add(this.comboBoxTimeZone);
            this.tabPageOthers.Location = new System.Drawing.Point(4, 22);
            this.tabPageOthers.Name = "tabPageOthers";
            this.tabPageOthers.Size = new System.Drawing.Size(554, 506);
            this.tabPageOthers.TabIndex = 4;
            this.tabPageOthers.Text = "Others";
            this.tabPageOthers.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(56, 98);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(80, 23);
            this.label45.TabIndex = 32;
            this.label45.Text = "Debug Level:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDebugLevel
            // 
            this.comboBoxDebugLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDebugLevel.FormattingEnabled = true;
            this.comboBoxDebugLevel.Items.AddRange(new object[] {
            "None",
            "Error",
            "Warning",
            "Key Info",
            "Info"});
            this.comboBoxDebugLevel.Location = new System.Drawing.Point(173, 98);
            this.comboBoxDebugLevel.Name = "comboBoxDebugLevel";
            this.comboBoxDebugLevel.Size = new System.Drawing.Size(243, 20);
            this.comboBoxDebugLevel.TabIndex = 33;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(423, 63);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 31;
            this.label43.Text = "10 - 32A";
            // 
            // textBoxMaxCurr
            // 
            this.textBoxMaxCurr.Location = new System.Drawing.Point(173, 58);
            this.textBoxMaxCurr.Name = "textBoxMaxCurr";
            this.textBoxMaxCurr.Size = new System.Drawing.Size(244, 21);
            this.textBoxMaxCurr.TabIndex = 30;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 56);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 23);
            this.label44.TabIndex = 29;
            this.label44.Text = "Maximum Current:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(423, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 28;
            this.label41.Text = "0 - 6A";
            // 
            // textBoxStopCurrent
            // 
            this.textBoxStopCurrent.Location = new System.Drawing.Point(173, 17);
            this.textBoxStopCurrent.Name = "textBoxStopCurrent";
            this.textBoxStopCurrent.Size = new System.Drawing.Size(244, 21);
            this.textBoxStopCurrent.TabIndex = 27;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 15);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 23);
            this.label42.TabIndex = 26;
            this.label42.Text = "Stop Current:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBoxChargers
            // 
            this.listBoxChargers.Font = new System.Drawing.Font("Consolas", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxChargers.FormattingEnabled = true;
            this.listBoxChargers.HorizontalScrollbar = true;
            this.listBoxChargers.ItemHeight = 17;
            this.listBoxChargers.Location = new System.Drawing.Point(580, 57);
            this.listBoxChargers.Name = "listBoxChargers";
            this.listBoxChargers.Size = new System.Drawing.Size(370, 191);
            this.listBoxChargers.TabIndex = 17;
            this.listBoxChargers.SelectedIndexChanged += new System.EventHandler(this.listBoxChargers_SelectedIndexChanged);
            // 
            // textBoxRemotePort
            // 
            this.textBoxRemotePort.Location = new System.Drawing.Point(736, 20);
            this.textBoxRemotePort.Name = "textBoxRemotePort";
            this.textBoxRemotePort.Size = new System.Drawing.Size(42, 21);
            this.textBoxRemotePort.TabIndex = 18;
            this.textBoxRemotePort.Text = "13202";
            // 
            // buttonClearChargerList
            // 
            this.buttonClearChargerList.Location = new System.Drawing.Point(581, 250);
            this.buttonClearChargerList.Name = "buttonClearChargerList";
            this.buttonClearChargerList.Size = new System.Drawing.Size(143, 23);
            this.buttonClearChargerList.TabIndex = 19;
            this.buttonClearChargerList.Text = "Clear Chargers";
            this.buttonClearChargerList.UseVisualStyleBackColor = true;
            this.buttonClearChargerList.Click += new System.EventHandler(this.buttonClearChargerList_Click);
            // 
            // buttonClearLogs
            // 
            this.buttonClearLogs.Location = new System.Drawing.Point(807, 250);
            this.buttonClearLogs.Name = "buttonClearLogs";
            this.buttonClearLogs.Size = new System.Drawing.Size(143, 23);
            this.buttonClearLogs.TabIndex = 20;
            this.buttonClearLogs.Text = "Clear Logs";
            this.buttonClearLogs.UseVisualStyleBackColor = true;
            this.buttonClearLogs.Click += new System.EventHandler(this.buttonClearLogs_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(962, 563);
            this.Controls.Add(this.buttonClearLogs);
            this.Controls.Add(this.buttonClearChargerList);
            this.Controls.Add(this.textBoxRemotePort);
            this.Controls.Add(this.listBoxChargers);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.richTextBoxDebug);
            this.Controls.Add(this.buttonConfig);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.Text = "ObvaBex AC Configuration Tool 20200610";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBoxDNS.ResumeLayout(false);
            this.groupBoxDNS.PerformLayout();
            this.groupBoxDHCP.ResumeLayout(false);
            this.groupBoxDHCP.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tabPageNetwork.ResumeLayout(false);
            this.tabPageNetwork.PerformLayout();
            this.groupBoxWiFi.ResumeLayout(false);
            this.groupBoxWiFi.PerformLayout();
            this.groupBox4G.ResumeLayout(false);
            this.groupBox4G.PerformLayout();
            this.tabPageOCPP.ResumeLayout(false);
            this.tabPageOCPP.PerformLayout();
            this.tabPageTemperature.ResumeLayout(false);
            this.tabPageTemperature.PerformLayout();
            this.tabPagePhaseSwap.ResumeLayout(false);
            this.groupBoxL3.ResumeLayout(false);
            this.groupBoxL3.PerformLayout();
            this.groupBoxL2.ResumeLayout(false);
            this.groupBoxL2.PerformLayout();
            this.groupBoxL1.ResumeLayout(false);
            this.groupBoxL1.PerformLayout();
            this.tabPageKey.ResumeLayout(false);
            this.tabPageKey.PerformLayout();
            this.tabSWFunc.ResumeLayout(false);
            this.tabSWFunc.PerformLayout();
            this.tabPageOthers.ResumeLayout(false);
            this.tabPageOthers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// UDP port bound for both receiving and sending, so datagrams this tool sends also leave
        /// from this port.
        /// </summary>
        const int LOCAL_PORT = 23455;

        /// <summary>
        /// Replaced by a new Thread each time Start runs; each thread handles exactly one accepted
        /// datagram and then ends.
        /// </summary>
        Thread m_pointThread;
        /// <summary>
        /// Callback shape used by ThreadPoint to pass the sender's endpoint and the decoded UTF-8
        /// text back to the UI thread.
        /// </summary>
        public delegate void ThreadCallBackDelegate(EndPoint point, string rtnStr);
        ThreadCallBackDelegate m_pointThreadExitCallback;

        /// <summary>
        /// The one UDP socket, shared by the receive thread (ReceiveFrom) and buttonConfig_Click
        /// (SendTo); it is closed when the form closes or when a receive throws.
        /// </summary>
        Socket         m_pointSock;
        IPEndPoint     m_pointUdpEndPoint;

        /// <summary>
        /// Address editors created in FormMain_Load: slots 0-2 hold local IP, mask and gateway in
        /// the DHCP group, slot 3 the DNS IP and slot 4 the server IP in the DNS group; only slot 1
        /// is constructed with true.
        /// </summary>
        IpInputBox[] ipBox = new IpInputBox[5];
        /// <summary>
        /// Target address for sending; OneChargerModify fills it with the selected charger's source
        /// address, and the user may overwrite it.
        /// </summary>
        IpInputBox remoteIpBox = new IpInputBox(false);
        /// <summary>
        /// Holds 97 entries after FormMain_Load; entry i stores the text of i as its value, so the
        /// combo index, the list index and the value sent to the charger all agree.
        /// </summary>
        List<TimeZone> timeZones = new List<TimeZone>();
        /// <summary>
        /// Chargers found so far, unique by endpoint; listBoxChargers is rebuilt from it in the
        /// same order, so a list box index is also an index here.
        /// </summary>
        List<OneCharger> chargerList = new List<OneCharger>();
        /// <summary>
        /// Charger whose values are loaded in the form and that a send applies to; null means
        /// nothing is selected, and the send button then only resets the form.
        /// </summary>
        OneCharger editingCharger = null;
        /// <summary>
        /// Index of the loaded charger in the list box, or -1; UpdateChargerList writes it back
        /// into listBoxChargers.SelectedIndex.
        /// </summary>
        int selectIdx = -1;
        /// <summary>
        /// fac_count, lastms and facMode belong to labelHideFac_Click: fac_count counts quick
        /// clicks, lastms is the time of the previous click in milliseconds, and facMode stays on
        /// for the rest of the session once set.
        /// </summary>
        int fac_count;
        long lastms;
        bool facMode;

        /// <summary>
        /// Only builds the designer controls; the address editors, time zones and socket are set up
        /// in FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Maps an index 0..96 to a UTC offset label in quarter-hour steps, with 48 as UTC.
        /// Example: v=53 gives 53-48=5 quarters, 5/4=1 hour and 5&amp;3=1 selects "15", so "UTC
        /// +1:15"; v=46 gives 2 quarters, 0 hours and "30", so "UTC -0:30". The ends are 0 = "UTC
        /// -12:00" and 96 = "UTC +12:00".
        /// </summary>
        private string TimezoneName(int v)
        {
            // Indexed with the difference & 0x03, which for these non-negative differences is the
            // remainder of dividing by 4.
            string[] minutes = { "00", "15", "30", "45" };

            if (v == 48)
                return "UTC";
            else if (v < 48)
                return "UTC -" + ((48 - v) / 4).ToString() + ":" + minutes[(48 - v) & 0x03];
            else
                return "UTC +" + ((v - 48) / 4).ToString() + ":" + minutes[(v - 48) & 0x03];
        }
        /// <summary>
        /// Order matters: the address editors must exist before Default assigns them, and the
        /// socket must be bound before Start launches the thread that reads from it.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            /////////DHCP///////////////
            int x = 100;
            int y = 20;
            int step = 28;
            ipBox[0] = new IpInputBox(false);
            ipBox[1] = new IpInputBox(true);
            ipBox[2] = new IpInputBox(false);
            ipBox[3] = new IpInputBox(false);
            ipBox[4] = new IpInputBox(false);
            // Places the three DHCP-group editors at y = 20, 48 and 76, next to the thisIP,
            // thisMask and thisgateway labels.
            for (int i = 0; i < 3; i++)
            {
                this.groupBoxDHCP.Controls.Add(ipBox[i]);
                this.ipBox[i].Location = new System.Drawing.Point(x, y + step * i);
            }
            this.groupBoxDNS.Controls.Add(ipBox[3]);
            // y + step + 33 = 81 puts the DNS IP editor beside the dnsIP label; the server IP
            // editor below uses 20 + 28 + 5 = 53, beside the serverIP label.
            this.ipBox[3].Location = new System.Drawing.Point(x, y + step + 33);
            this.groupBoxDNS.Controls.Add(ipBox[4]);
            this.ipBox[4].Location = new System.Drawing.Point(x, y + step + 5);
            this.Controls.Add(remoteIpBox);
            this.remoteIpBox.Location = new System.Drawing.Point(580, 20);

            /////////DEVICE CONFIG/////////////
            for (int i= 0; i <= 96; i++)
            {
                // Each value is the plain index text, which is what SelectTimeZone compares
                // against the charger's tZone string and what buttonConfig_Click sends back.
                timeZones.Add(new TimeZone(i.ToString(), TimezoneName(i)));
                comboBoxTimeZone.Items.Add(timeZones[i].name);
            }
            comboBoxTimeZone.SelectedIndex = 48; //default 

            //////////UDP///////////

            m_pointUdpEndPoint = new IPEndPoint(IPAddress.Any, LOCAL_PORT);
            // IPv4 datagram socket listening on every local interface; Bind throws if port 23455
            // is already in use.
            m_pointSock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            m_pointSock.Bind(m_pointUdpEndPoint);

            // Default runs before Start, so the form shows its empty state before any datagram can
            // arrive.
            Default();
            Start();
        }
        /// <summary>
        /// Puts every editor into an empty state. The blank text fields make CheckValid fail until
        /// a charger is loaded or the values are typed, and the send button is disabled until
        /// OneChargerModify enables it.
        /// </summary>
        void Default()
        {
            textBoxchargePointSerialNumber.Text = "";
            textBoxchargePointModel.Text        = "";
            textBoxchargePointVendor.Text       = "";

            textBoxQRCode.Text                  = "";
            textBoxQRPrefix.Text                = "";
            textBoxFWVer.Text = "";

            // Checking Ethernet fires radioButtonEthernet_CheckedChanged, which enables the DHCP
            // group and disables the WiFi and 4G groups; radio buttons in the same parent uncheck
            // each other, so Offline is cleared as well.
            radioButtonEthernet.Checked = true;
            radioButtonWiFi.Checked = radioButton4G.Checked = false;
            // When the value changes, checkBoxDHCP_CheckedChanged disables the three manual
            // address editors.
            checkBoxDHCP.Checked = true;

            this.ipBox[0].IpAddress = this.ipBox[1].IpAddress
                                    = this.ipBox[2].IpAddress
                                    = this.ipBox[3].IpAddress
                                    = this.ipBox[4].IpAddress
                                    = "0.0.0.0";

            textBoxWiFiSSID.Text = "";
            textBoxWiFiPassword.Text = "";

            textBox4GAPN.Text = "";
            textBox4GDial.Text = "";
            textBox4GUserName.Text = "";
            textBox4GPassword.Text = "";

            // When the value changes, checkBoxDNS_CheckedChanged enables the domain box and
            // disables the server IP editor.
            checkBoxDNS.Checked = true;
            
            textBoxserverdomain.Text            = "";
            textBoxserverPort.Text              = "";
            textBoxchargepointIdentity.Text     = "";
            textBoxserverURL.Text               = "";

            textBoxStopHighTemp.Text            = "";
            // The designer starts this box checked, so the first Default call fires
            // checkBoxEnTempCtl_CheckedChanged and disables the three temperature balancing
            // fields.
            checkBoxEnTempCtl.Checked           = false;
            textBoxHalfHighTemp.Text            = "";
            textBoxLimitAmpere.Text             = "";
            textBoxResumeTemp.Text              = "";
            textBoxStopCurrent.Text             = "";
            textBoxMaxCurr.Text                 = "";

            // Index 2 is "Warning" in the designer's item list.
            comboBoxDebugLevel.SelectedIndex    = 2;

            comboBoxTimeZone.SelectedIndex      = 48;

            // With all nine unchecked, GetPhaseSwap encodes every output as source 0.
            radioButtonL1L1.Checked = radioButtonL1L2.Checked = radioButtonL1L3.Checked = false;
            radioButtonL2L1.Checked = radioButtonL2L2.Checked = radioButtonL2L3.Checked = false;
            radioButtonL3L1.Checked = radioButtonL3L2.Checked = radioButtonL3L3.Checked = false;

            checkBoxKEY14.Checked = checkBoxKEY15.Checked = checkBoxKEY13.Checked = checkBoxKEY12.Checked = checkBoxKEY11.Checked = checkBoxKEY10.Checked = false;
            checkBoxKEY24.Checked = checkBoxKEY25.Checked = checkBoxKEY23.Checked = checkBoxKEY22.Checked = checkBoxKEY21.Checked = checkBoxKEY20.Checked = false;
            checkBoxKEY34.Checked = checkBoxKEY35.Checked = checkBoxKEY33.Checked = checkBoxKEY32.Checked = checkBoxKEY31.Checked = checkBoxKEY30.Checked = false;
            checkBoxLCD_IDEL_ONRF.Checked = checkBoxSmart_DURATION_STOP.Checked = checkBoxPLUG_CHARGE.Checked = false;
            checkBoxRFBigEndian.Checked = checkBoxTouchScreen.Checked = checkBoxEngineering.Checked = false;

            buttonConfig.Enabled = false;
            remoteIpBox.IpAddress = "0.0.0.0";
            textBoxRemotePort.Text = "13202";
        }
        /// <summary>
        /// Starts one blocking receive on a fresh thread and passes the callback as the thread
        /// argument, which ThreadPoint casts back. It runs again from ThreadPointExitCallback after
        /// each datagram, which makes a chain of short-lived threads rather than one long loop.
        /// </summary>
        void Start()
        {
            DebugLine("Waiting[" + chargerList.Count.ToString() + "] ...");
            m_pointThreadExitCallback = new ThreadCallBackDelegate(ThreadPointExitCallback);
            m_pointThread = new Thread(ThreadPoint);
            m_pointThread.Start(m_pointThreadExitCallback);
        }
        /// <summary>
        /// Treats two chargers as the same when their endpoints (address and port) are equal. A
        /// repeat datagram from a known endpoint is logged as SAME and discarded, so the stored
        /// data for that charger is not refreshed. The return value decides whether
        /// UpdateChargerList runs.
        /// </summary>
        bool AddChargerList(OneCharger charger)
        {
            foreach (OneCharger one in chargerList)
            {
                if (one.endPoint.Equals(charger.endPoint))
                {
                    DebugLine("SAME[" + chargerList.Count.ToString() + "] " + charger.Name());
                    return false;
                }
            }
            chargerList.Add(charger);
            DebugLine("Recv From " + charger.Name() + "\n" + charger.rtnMsg);
            return true;
        }
        /// <summary>
        /// Logs Success or Failed from the bool that List.Remove returns.
        /// </summary>
        void RemoveOneCharger(OneCharger charger)
        {
            DebugLine("Remove " + charger.Name() + (chargerList.Remove(charger)? " Success":" Failed"));
        }
        /// <summary>
        /// Closing the socket makes the pending ReceiveFrom throw on the receive thread, whose
        /// catch returns and lets that thread end.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_pointSock != null)
                m_pointSock.Close();
        }
        /// <summary>
        /// Rebuilds the list box from chargerList. With exactly one charger it loads and selects
        /// that charger. Otherwise it keeps the current selection and resets the form only when
        /// nothing is being edited. Setting SelectedIndex at the end can raise
        /// listBoxChargers_SelectedIndexChanged, which returns early when that charger is already
        /// loaded.
        /// </summary>
        private void UpdateChargerList()
        {
            this.listBoxChargers.Items.Clear();
            foreach (OneCharger one in chargerList)
            {
                this.listBoxChargers.Items.Add(one.Name());
            }
            if (chargerList.Count == 1)
            {
                // The form is loaded before editingCharger and selectIdx are set, so the selection
                // event raised at the end sees a matching index and name and does not load the
                // charger a second time.
                this.OneChargerModify(chargerList[0]);
                this.editingCharger = chargerList[0];
                this.selectIdx = 0;
            }
            else
            {
                if (this.editingCharger == null)
                {
                    Default();
                    this.selectIdx = -1;
                }
            }
            this.listBoxChargers.SelectedIndex = selectIdx;
        }
        /// <summary>
        /// Copies one charger's fields into every control and points the send target at it. Flags
        /// are true only for the string "1". debug, PSwap, KEY1-3 and swFunc go through int.Parse,
        /// so a null or non-numeric value throws partway through, after the earlier controls have
        /// been updated.
        /// </summary>
        private void OneChargerModify(OneCharger one)
        {
            this.textBoxchargePointSerialNumber.Text    = one.chargePointSerialNumber;
            this.textBoxchargePointModel.Text           = one.chargePointModel;
            this.textBoxchargePointVendor.Text          = one.chargePointVendor;
            this.textBoxchargepointIdentity.Text        = one.chargepointIdentity;

            this.textBoxQRCode.Text                     = one.QRCode;
            this.textBoxQRPrefix.Text                   = one.QRPrefix;

            // Assigning these raises the DHCP and DNS CheckedChanged handlers when the value
            // changes, so the enabled state of the address editors follows the loaded charger.
            this.checkBoxDHCP.Checked                   = one.DHCP == "1";
            this.checkBoxDNS.Checked                    = one.DNS == "1";

            this.ipBox[0].IpAddress                     = one.thisIP;
            this.ipBox[1].IpAddress                     = one.thisMask;
            this.ipBox[2].IpAddress                     = one.thisgateway;
            this.ipBox[3].IpAddress                     = one.dnsIP;
            this.ipBox[4].IpAddress                     = one.serverIP;

            this.textBoxserverPort.Text                 = one.serverPort;
            this.textBoxserverdomain.Text               = one.serverdomain;
            this.textBoxserverURL.Text                  = one.serverURL;

            this.textBoxWiFiSSID.Text                   = one.SSID;
            this.textBoxWiFiPassword.Text               = one.wPwd;

            this.textBox4GAPN.Text                      = one.APN;
            this.textBox4GDial.Text                     = one.Dial;
            this.textBox4GUserName.Text                 = one.lUser;
            this.textBox4GPassword.Text                 = one.lPwd;

            // Connection codes: "1" Ethernet, "2" WiFi, "3" 4G; any other value, null included,
            // shows Offline. buttonConfig_Click writes the same codes in the compact format.
            if (one.Conn == "1")
            {
                radioButtonEthernet.Checked = true;
                radioButtonWiFi.Checked = radioButton4G.Checked = radioButtonNoConn.Checked = false;
            }
            else if (one.Conn == "2")
            {
                radioButtonWiFi.Checked = true;
                radioButtonEthernet.Checked = radioButton4G.Checked = radioButtonNoConn.Checked = false;
            }
            else if (one.Conn == "3")
            {
                radioButton4G.Checked = true;
                radioButtonWiFi.Checked = radioButtonEthernet.Checked = radioButtonNoConn.Checked = false;
            }
            else
            {
                radioButtonEthernet.Checked = false;
                radioButtonWiFi.Checked = radioButton4G.Checked = false;
                radioButtonNoConn.Checked = true;
            }

            this.textBoxMaxCurr.Text                    = one.AmpLmt;
            this.textBoxStopCurrent.Text                = one.stopAmp;
            
            this.textBoxStopHighTemp.Text               = one.stopHTemp;
            this.checkBoxEnTempCtl.Checked              = one.enTempCtl == "1";
            this.textBoxHalfHighTemp.Text               = one.halfHTemp;
            this.textBoxLimitAmpere.Text                = one.hTempLimit;
            this.textBoxResumeTemp.Text                 = one.resumeTemp;
            // The number is used directly as the combo index, so a value outside 0..4 throws
            // ArgumentOutOfRangeException.
            this.comboBoxDebugLevel.SelectedIndex       = int.Parse(one.debug);

            // Falls back to the first entry when the value is unknown or not numeric.
            SelectTimeZone(one.tZone);

            SetPhaseSwap(int.Parse(one.PSwap));

            this.textBoxFWVer.Text = one.fwVer;

            SetKeyFunc1(int.Parse(one.KEY1));

            SetKeyFunc2(int.Parse(one.KEY2));

            SetKeyFunc3(int.Parse(one.KEY3));

            SetSwFunc(int.Parse(one.swFunc));

            buttonConfig.Enabled = true;

            // Uses the datagram's source address and port as the default send target; a mismatch
            // with the edited target only produces a warning when sending.
            IPEndPoint p = (IPEndPoint)one.endPoint;
            remoteIpBox.IpAddress = p.Address.ToString();
            textBoxRemotePort.Text = p.Port.ToString();
        }
        /// <summary>
        /// Runs on the UI thread through Invoke. If building the OneCharger or updating the list
        /// throws, the datagram is dropped without a log line. The finally block still runs after
        /// the catch's return, so Start always schedules the next receive.
        /// </summary>
        private void ThreadPointExitCallback(EndPoint point, string rtnStr)
        {
            try
            {
                OneCharger charger = new OneCharger(rtnStr, point);

                if (AddChargerList(charger))
                    UpdateChargerList();
            }
            catch
            {
                return;
            }
            finally
            {
                Start();
            }
        }
        /// <summary>
        /// Bits 1-2, 3-4 and 5-6 hold the source phase for outputs L1, L2 and L3 (1 = L1, 2 = L2, 3
        /// = L3, 0 = none), and bit 0 is never read. Example: 114 = 1110010b gives
        /// (114&gt;&gt;1)&amp;3 = 1, (114&gt;&gt;3)&amp;3 = 2 and (114&gt;&gt;5)&amp;3 = 3, which
        /// checks L1L1, L2L2 and L3L3. A code of 0 clears all three buttons of that group.
        /// </summary>
        private void SetPhaseSwap(int val)
        {
            int l1 = (val >> 1) & 0x03;
            int l2 = (val >> 3) & 0x03;
            int l3 = (val >> 5) & 0x03;

            if (l1 == 1)
                this.radioButtonL1L1.Checked = true;
            else if (l1 == 2)
                this.radioButtonL1L2.Checked = true;
            else if (l1 == 3)
                this.radioButtonL1L3.Checked = true;
            else
                this.radioButtonL1L1.Checked = this.radioButtonL1L2.Checked = this.radioButtonL1L3.Checked = false;

            if (l2 == 1)
                this.radioButtonL2L1.Checked = true;
            else if (l2 == 2)
                this.radioButtonL2L2.Checked = true;
            else if (l2 == 3)
                this.radioButtonL2L3.Checked = true;
            else
                this.radioButtonL2L1.Checked = this.radioButtonL2L2.Checked = this.radioButtonL2L3.Checked = false;

            if (l3 == 1)
                this.radioButtonL3L1.Checked = true;
            else if (l3 == 2)
                this.radioButtonL3L2.Checked = true;
            else if (l3 == 3)
                this.radioButtonL3L3.Checked = true;
            else
                this.radioButtonL3L1.Checked = this.radioButtonL3L2.Checked = this.radioButtonL3L3.Checked = false;
        }
        /// <summary>
        /// Bit n (0..5) drives checkBoxKEY1n, and higher bits are ignored. The bits follow the rows
        /// of the Physical Key tab from "Switch Output Current" (bit 0) to "No Card Charging" (bit
        /// 5). Example: 5 = 101b checks KEY10 and KEY12.
        /// </summary>
        private void SetKeyFunc1(int key1)
        {
            this.checkBoxKEY10.Checked = 0 != (key1 & (1 << 0));
            this.checkBoxKEY11.Checked = 0 != (key1 & (1 << 1));
            this.checkBoxKEY12.Checked = 0 != (key1 & (1 << 2));
            this.checkBoxKEY13.Checked = 0 != (key1 & (1 << 3));
            this.checkBoxKEY14.Checked = 0 != (key1 & (1 << 4));
            this.checkBoxKEY15.Checked = 0 != (key1 & (1 << 5));
        }
        /// <summary>
        /// Same bit layout as SetKeyFunc1, applied to the KEY 2 column.
        /// </summary>
        private void SetKeyFunc2(int key2)
        {
            this.checkBoxKEY20.Checked = 0 != (key2 & (1 << 0));
            this.checkBoxKEY21.Checked = 0 != (key2 & (1 << 1));
            this.checkBoxKEY22.Checked = 0 != (key2 & (1 << 2));
            this.checkBoxKEY23.Checked = 0 != (key2 & (1 << 3));
            this.checkBoxKEY24.Checked = 0 != (key2 & (1 << 4));
            this.checkBoxKEY25.Checked = 0 != (key2 & (1 << 5));
        }
        /// <summary>
        /// Same bit layout as SetKeyFunc1, applied to the KEY 3 column.
        /// </summary>
        private void SetKeyFunc3(int key3)
        {
            this.checkBoxKEY30.Checked = 0 != (key3 & (1 << 0));
            this.checkBoxKEY31.Checked = 0 != (key3 & (1 << 1));
            this.checkBoxKEY32.Checked = 0 != (key3 & (1 << 2));
            this.checkBoxKEY33.Checked = 0 != (key3 & (1 << 3));
            this.checkBoxKEY34.Checked = 0 != (key3 & (1 << 4));
            this.checkBoxKEY35.Checked = 0 != (key3 & (1 << 5));
        }
        /// <summary>
        /// Bits 0..5 map in order to LCD Display RFID, Smart Duration As StopTime, Start Charging
        /// on Plug, RFID Big Endian, Enable TouchLCD and Enable Engineering. Example: 12 = 1100b
        /// checks Start Charging on Plug and RFID Big Endian.
        /// </summary>
        private void SetSwFunc(int swFunc)
        {
            this.checkBoxLCD_IDEL_ONRF.Checked = 0 != (swFunc & (1 << 0));
            this.checkBoxSmart_DURATION_STOP.Checked = 0 != (swFunc & (1 << 1));
            this.checkBoxPLUG_CHARGE.Checked = 0 != (swFunc & (1 << 2));
            this.checkBoxRFBigEndian.Checked = 0 != (swFunc & (1 << 3));
            this.checkBoxTouchScreen.Checked = 0 != (swFunc & (1 << 4));
            this.checkBoxEngineering.Checked = 0 != (swFunc & (1 << 5));
        }
        /// <summary>
        /// The int.Parse result is not used further; it only sends non-numeric or null input to the
        /// catch. The lookup compares strings exactly, so "05" or " 5" parse but match no entry. In
        /// both cases index 0 ("UTC -12:00") is selected.
        /// </summary>
        private void SelectTimeZone(string val)
        {
            try
            {
                int t = int.Parse(val);
                int idx = timeZones.FindIndex((TimeZone c) => { return c.val.Equals(val); });
                if (idx < 0)
                    this.comboBoxTimeZone.SelectedIndex = 0;
                else
                    this.comboBoxTimeZone.SelectedIndex = idx;

            }
            catch
            {
                this.comboBoxTimeZone.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Calls ReceiveFrom repeatedly, skipping datagrams whose text makes JObject.Parse throw
        /// JsonReaderException, until one parses. It then hands the sender and text to the UI
        /// thread and exits. Any other exception, including the one raised when the form closes the
        /// socket, closes the socket and ends the thread without a callback, so no further receive
        /// is started.
        /// </summary>
        private void ThreadPoint(object c)
        {
            ThreadCallBackDelegate callBack = c as ThreadCallBackDelegate;
            EndPoint clientEndPoint = null;
            string rtnStr = null;
            // Reused on every pass; only the first recvLength bytes are decoded each time.
            byte[] recvData = new byte[2048];
            try
            {
                // Placeholder only; ReceiveFrom replaces it through ref with the actual sender.
                clientEndPoint = new IPEndPoint(IPAddress.Any, 0);
                int recvLength = 0;
                JObject recvObj = null;
                do
                {
                    recvLength = m_pointSock.ReceiveFrom(recvData, ref clientEndPoint);
                    rtnStr = Encoding.UTF8.GetString(recvData, 0, recvLength);
                    try
                    {
                        recvObj = JObject.Parse(rtnStr);
                    }
                    catch (JsonReaderException)
                    {
                        recvObj = null;
                    }
                }
                while (recvObj == null);

                // Invoke blocks this thread until the callback returns, and the callback has
                // already called Start, so the next receive thread begins before this one
                // finishes.
                this.Invoke(callBack, new object[] { clientEndPoint, rtnStr });
            }
            catch
            {
                m_pointSock.Close();
                return;
            }
        }
        /// <summary>
        /// Checks the fields in tab order and stops at the first failure, showing one message box
        /// and returning false. Network fields are checked only when a connection is chosen, and
        /// Offline instead needs a Yes confirmation. When temperature balancing is on, resume &lt;
        /// balance &lt; stop must hold: 60, 70, 80 passes, while resume 70 with balance 70 fails.
        /// </summary>
        bool CheckValid()
        {
            // Accepts 1 to 25 characters; model, vendor and identity below accept 1 to 20.
            if (this.textBoxchargePointSerialNumber.Text.Length == 0 || this.textBoxchargePointSerialNumber.Text.Length > 25)
            {
                MessageBox.Show("textBoxchargePointSerialNumber.Text.Length[" + this.textBoxchargePointSerialNumber.Text.Length.ToString() + "] is invalid, (0-25)");
                return false;
            }
            if (this.textBoxchargePointModel.Text.Length == 0 || this.textBoxchargePointModel.Text.Length > 20)
            {
                MessageBox.Show("textBoxchargePointModel.Text.Length[" + this.textBoxchargePointModel.Text.Length.ToString() + "] is invalid, (0-20)");
                return false;
            }
            if (this.textBoxchargePointVendor.Text.Length == 0 || this.textBoxchargePointVendor.Text.Length > 20)
            {
                MessageBox.Show("textBoxchargePointVendor.Text.Length[" + this.textBoxchargePointVendor.Text.Length.ToString() + "] is invalid, (0-20)");
                return false;
            }
            try
            {
                // Empty, non-numeric or out-of-int-range text throws and gets the same message as
                // the range check. 1000..99999 means 4 or 5 digits, and a value such as 0999
                // parses to 999 and is rejected.
                int val     = int.Parse(textBoxQRCode.Text);
                if (val < 1000 || val > 99999)
                {
                    MessageBox.Show("textBoxQRCode.text should be an integer between 1000 and 99999");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("textBoxQRCode.text should be an integer between 1000 and 99999");
                return false;
            }

            // The prefix may be empty; only its length is limited.
            if (this.textBoxQRPrefix.Text.Length > 100)
            {
                MessageBox.Show("textBoxQRPrefix.Text.Length[" + this.textBoxQRPrefix.Text.Length.ToString() + "] is invalid, (0-100)");
                return false;
            }
            if (this.textBoxchargepointIdentity.Text.Length == 0 || this.textBoxchargepointIdentity.Text.Length > 20)
            {
                MessageBox.Show("textBoxchargepointIdentity.Text.Length[" + this.textBoxchargepointIdentity.Text.Length.ToString() + "] is invalid, (0-20)");
                return false;
            }
            if (this.textBoxserverURL.Text.Length > 100)
            {
                MessageBox.Show("textBoxserverURL.Text.Length[" + this.textBoxserverURL.Text.Length.ToString() + "] is invalid, (0-100)");
                return false;
            }
            if (this.radioButtonNoConn.Checked)
            {
                if (DialogResult.Yes != MessageBox.Show("Are you sure to config this charger to OFFLINE mode?", "Network", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return false;
            }
            else
            {
                // Ethernet has no checks of its own at this point; WiFi needs both fields, and 4G
                // needs APN and Dial.
                if (this.radioButtonWiFi.Checked)
                {
                    if (this.textBoxWiFiSSID.Text.Length == 0 || this.textBoxWiFiSSID.Text.Length > 20)
                    {
                        MessageBox.Show("textBoxWiFiSSID.Text.Length[" + this.textBoxWiFiSSID.Text.Length.ToString() + "] is invalid, (0-20)");
                        return false;
                    }
                    if (this.textBoxWiFiPassword.Text.Length == 0 || this.textBoxWiFiPassword.Text.Length > 20)
                    {
                        MessageBox.Show("textBoxWiFiPassword.Text.Length[" + this.textBoxWiFiPassword.Text.Length.ToString() + "] is invalid, (0-20)");
                        return false;
                    }
                }
                else if (this.radioButton4G.Checked)
                {
                    if (this.textBox4GAPN.Text.Length == 0 || this.textBox4GAPN.Text.Length > 20)
                    {
                        MessageBox.Show("textBox4GAPN.Text.Length[" + this.textBox4GAPN.Text.Length.ToString() + "] is invalid, (0-20)");
                        return false;
                    }
                    if (this.textBox4GDial.Text.Length == 0 || this.textBox4GDial.Text.Length > 20)
                    {
                        MessageBox.Show("textBox4GDial.Text.Length[" + this.textBox4GDial.Text.Length.ToString() + "] is invalid, (0-20)");
                        return false;
                    }
                    // The 4G user name and password may be empty and are only limited in length.
                    if (this.textBox4GUserName.Text.Length > 20)
                    {
                        MessageBox.Show("textBox4GUserName.Text.Length[" + this.textBox4GUserName.Text.Length.ToString() + "] is invalid, (0-20)");
                        return false;
                    }
                    if (this.textBox4GPassword.Text.Length > 20)
                    {
                        MessageBox.Show("textBox4GPassword.Text.Length[" + this.textBox4GPassword.Text.Length.ToString() + "] is invalid, (0-20)");
                        return false;
                    }
                }

                // A domain of 1..100 characters is required only when DNS is on.
                if (this.checkBoxDNS.Checked)
                {
                    if (this.textBoxserverdomain.Text.Length == 0 || this.textBoxserverdomain.Text.Length > 100)
                    {
                        MessageBox.Show("textBoxserverdomain.Text.Length[" + this.textBoxserverdomain.Text.Length.ToString() + "] is invalid, (0-100)");
                        return false;
                    }
                }
                try
                {
                    // Checked for every connected mode; 0..65535 is accepted.
                    int serverPort = int.Parse(this.textBoxserverPort.Text);
                    if (serverPort < 0 || serverPort >= 65536)
                    {
                        MessageBox.Show("serverPort[" + serverPort.ToString() + "] is invalid, (0-65535)");
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("serverPort[" + this.textBoxserverPort.Text + "] is invalid, (0-65535)");
                    return false;
                }
            }
            // Declared outside the try so the ordering checks below can use it; every failing path
            // returns, so it is always assigned by then.
            int stopTemp;
            try
            {
                stopTemp = int.Parse(textBoxStopHighTemp.Text);
                if (stopTemp < 45 || stopTemp > 128)
                {
                    MessageBox.Show("textBoxStopHighTemp[" + stopTemp.ToString() + "] is invalid, (45-128)");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("textBoxStopHighTemp[" + textBoxStopHighTemp.Text + "] is invalid, (45-128)");
                return false;
            }
            if (this.checkBoxEnTempCtl.Checked)
            {
                int phTemp;
                try
                {
                    phTemp = int.Parse(textBoxHalfHighTemp.Text);
                    if (phTemp < 45 || phTemp > 128)
                    {
                        MessageBox.Show("textBoxHalfHighTemp[" + phTemp.ToString() + "] is invalid, (45-128)");
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("textBoxHalfHighTemp[" + textBoxHalfHighTemp.Text + "] is invalid, (45-128)");
                    return false;
                }
                int resTemp;
                try
                {
                    resTemp = int.Parse(textBoxResumeTemp.Text);
                    if (resTemp < 45 || resTemp > 128)
                    {
                        MessageBox.Show("textBoxResumeTemp[" + resTemp.ToString() + "] is invalid, (45-128)");
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("textBoxResumeTemp[" + textBoxResumeTemp.Text + "] is invalid, (45-128)");
                    return false;
                }
                try
                {
                    int limitCur = int.Parse(textBoxLimitAmpere.Text);
                    if (limitCur < 6 || limitCur > 32)
                    {
                        MessageBox.Show("textBoxLimitAmpere[" + limitCur.ToString() + "] is invalid, (6-32)");
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("textBoxLimitAmpere[" + textBoxLimitAmpere.Text + "] is invalid, (6-32)");
                    return false;
                }

                // Example: balance 70 and stop 80 need resume 69 or less; resume 70 stops here.
                if (resTemp >= phTemp)
                {
                    MessageBox.Show("textBoxResumeTemp[" + resTemp.ToString() + "] MUST be less than textBoxHalfHighTemp[" + phTemp.ToString() + "]");
                    return false;
                }
                if (phTemp >= stopTemp)
                {
                    MessageBox.Show("textBoxHalfHighTemp[" + phTemp.ToString() + "] MUST be less than textBoxStopHighTemp[" + stopTemp.ToString() + "]");
                    return false;
                }
            }

            // Stop current 0..6 A and maximum current 10..32 A are checked whatever the other
            // settings are.
            try
            {
                int stopCurr = int.Parse(this.textBoxStopCurrent.Text);
                if (stopCurr < 0 || stopCurr > 6)
                {
                    MessageBox.Show("textBoxStopCurrent[" + stopCurr.ToString() + "] is invalid, (0-6)");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("textBoxStopCurrent[" + textBoxStopCurrent.Text + "] is invalid, (0-6)");
                return false;
            }

            try
            {
                int currOutLimit = int.Parse(this.textBoxMaxCurr.Text);
                if (currOutLimit < 10 || currOutLimit > 32)
                {
                    MessageBox.Show("textBoxMaxCurr[" + currOutLimit.ToString() + "] is invalid, (10-32)");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("textBoxMaxCurr[" + textBoxMaxCurr.Text + "] is invalid, (10-32)");
                return false;
            }

            // Each of the three conflict checks rejects a source phase chosen by two or more
            // output groups. Example: L1 Swap From = L2 together with L3 Swap From = L2 fails the
            // L2 check, while a group with nothing selected never conflicts.
            if (this.radioButtonL1L1.Checked || this.radioButtonL2L1.Checked)
            {
                if ((this.radioButtonL1L1.Checked && this.radioButtonL2L1.Checked) || this.radioButtonL3L1.Checked)
                {
                    MessageBox.Show("Phase Swap: L1 Output Conflict");
                    return false;
                }
            }
            if (this.radioButtonL1L2.Checked || this.radioButtonL2L2.Checked)
            {
                if ((this.radioButtonL1L2.Checked && this.radioButtonL2L2.Checked) || this.radioButtonL3L2.Checked)
                {
                    MessageBox.Show("Phase Swap: L2 Output Conflict");
                    return false;
                }
            }
            if (this.radioButtonL1L3.Checked || this.radioButtonL2L3.Checked)
            {
                if ((this.radioButtonL1L3.Checked && this.radioButtonL2L3.Checked) || this.radioButtonL3L3.Checked)
                {
                    MessageBox.Show("Phase Swap: L3 Output Conflict");
                    return false;
                }
            }
            // The parsed address is discarded; only the ability to parse matters, because
            // buttonConfig_Click parses it again.
            try
            {
                IPAddress remoteIP = IPAddress.Parse(this.remoteIpBox.IpAddress);
            }
            catch
            {
                MessageBox.Show("remoteIpBox[" + this.remoteIpBox.IpAddress + "] is invalid");
                return false;
            }
            try
            {
                // Requires a port from 1 to IPEndPoint.MaxPort (65535).
                int remotePort = int.Parse(textBoxRemotePort.Text);
                if (remotePort > IPEndPoint.MaxPort || remotePort <= 0)
                {
                    MessageBox.Show("textBoxRemotePort[" + this.textBoxRemotePort.Text + "] value too large");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("textBoxRemotePort[" + this.textBoxRemotePort.Text + "] is invalid");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inverse of SetPhaseSwap: each group's selection (1..3, or 0 when none) is shifted into
        /// bits 1, 3 and 5. Example: L1L1, L2L2 and L3L3 give
        /// (1&lt;&lt;1)|(2&lt;&lt;3)|(3&lt;&lt;5) = 2|16|96 = 114, and bit 0 is always 0.
        /// </summary>
        private int GetPhaseSwap()
        {
            int val = 0;

            int l1 = 0;
            if (this.radioButtonL1L1.Checked)
                l1 = 1;
            else if (this.radioButtonL1L2.Checked)
                l1 = 2;
            else if (this.radioButtonL1L3.Checked)
                l1 = 3;

            int l2 = 0;
            if (this.radioButtonL2L1.Checked)
                l2 = 1;
            else if (this.radioButtonL2L2.Checked)
                l2 = 2;
            else if (this.radioButtonL2L3.Checked)
                l2 = 3;

            int l3 = 0;
            if (this.radioButtonL3L1.Checked)
                l3 = 1;
            else if (this.radioButtonL3L2.Checked)
                l3 = 2;
            else if (this.radioButtonL3L3.Checked)
                l3 = 3;

            val = (l1 << 1) | (l2 << 3) | (l3 << 5);

            return val;
        }
        /// <summary>
        /// Packs the KEY 1 column into bits 0..5, giving 0..63; SetKeyFunc1 decodes it back to the
        /// same boxes.
        /// </summary>
        private int GetKeyFunc1()
        {
            return 0 |
                  (this.checkBoxKEY10.Checked ? (1 << 0) : 0) |
                  (this.checkBoxKEY11.Checked ? (1 << 1) : 0) |
                  (this.checkBoxKEY12.Checked ? (1 << 2) : 0) |
                  (this.checkBoxKEY13.Checked ? (1 << 3) : 0) |
                  (this.checkBoxKEY14.Checked ? (1 << 4) : 0) |
                  (this.checkBoxKEY15.Checked ? (1 << 5) : 0);
        }
        /// <summary>
        /// Packs the KEY 2 column using the same layout.
        /// </summary>
        private int GetKeyFunc2()
        {
            return 0 |
                  (this.checkBoxKEY20.Checked ? (1 << 0) : 0) |
                  (this.checkBoxKEY21.Checked ? (1 << 1) : 0) |
                  (this.checkBoxKEY22.Checked ? (1 << 2) : 0) |
                  (this.checkBoxKEY23.Checked ? (1 << 3) : 0) |
                  (this.checkBoxKEY24.Checked ? (1 << 4) : 0) |
                  (this.checkBoxKEY25.Checked ? (1 << 5) : 0);
        }
        /// <summary>
        /// Packs the KEY 3 column using the same layout.
        /// </summary>
        private int GetKeyFunc3()
        {
            return 0 |
                  (this.checkBoxKEY30.Checked ? (1 << 0) : 0) |
                  (this.checkBoxKEY31.Checked ? (1 << 1) : 0) |
                  (this.checkBoxKEY32.Checked ? (1 << 2) : 0) |
                  (this.checkBoxKEY33.Checked ? (1 << 3) : 0) |
                  (this.checkBoxKEY34.Checked ? (1 << 4) : 0) |
                  (this.checkBoxKEY35.Checked ? (1 << 5) : 0);
        }
        /// <summary>
        /// Inverse of SetSwFunc. Example: only Start Charging on Plug and RFID Big Endian checked
        /// gives 4|8 = 12.
        /// </summary>
        private int GetSwFunc()
        {
            return 0 |
                  (this.checkBoxLCD_IDEL_ONRF.Checked ? (1 << 0) : 0) |
                  (this.checkBoxSmart_DURATION_STOP.Checked ? (1 << 1) : 0) |
                  (this.checkBoxPLUG_CHARGE.Checked ? (1 << 2) : 0) |
                  (this.checkBoxRFBigEndian.Checked ? (1 << 3) : 0) |
                  (this.checkBoxTouchScreen.Checked ? (1 << 4) : 0) |
                  (this.checkBoxEngineering.Checked ? (1 << 5) : 0) ;
        }
        /// <summary>
        /// Builds the JSON by concatenating strings. Free-text fields are escaped and quoted with
        /// JsonConvert.ToString, and numeric and address fields are inserted raw inside quotes,
        /// relying on CheckValid. Every entry ends with a comma and the last one is trimmed before
        /// the object is closed.
        /// </summary>
        private void buttonConfig_Click(object sender, EventArgs e)
        {
            string sendStr;

            // Without a loaded charger there is no endpoint or format flag, so the form is reset
            // instead of sending.
            if(editingCharger == null)
            {
                DebugLine("FAULT");
                Default();
                return;
            }
            if (false == CheckValid())
            {
                return;
            }
            sendStr = "{";
            // oldVersion selects the legacy long key names and a smaller set of settings: no QR,
            // connection type, WiFi or 4G fields, temperature balancing, phase swap, key or
            // software-function values. Even then, choosing WiFi or 4G still sends the DNS and
            // server fields.
            if (this.editingCharger.oldVersion)
            {
                sendStr = sendStr + "\"chargePointSerialNumber\":" + JsonConvert.ToString(this.textBoxchargePointSerialNumber.Text) + ",";
                sendStr = sendStr + "\"chargePointModel\":" + JsonConvert.ToString(this.textBoxchargePointModel.Text) + ",";
                sendStr = sendStr + "\"chargePointVendor\":" + JsonConvert.ToString(this.textBoxchargePointVendor.Text) + ",";
                sendStr = sendStr + "\"chargepointIdentity\":" + JsonConvert.ToString(this.textBoxchargepointIdentity.Text) + ",";

                sendStr = sendStr + "\"serverURL\":" + JsonConvert.ToString(this.textBoxserverURL.Text) + ",";
                // Static addresses go out only for Ethernet with DHCP off; otherwise only the dhcp
                // flag is sent.
                if (!this.radioButtonNoConn.Checked)
                {
                    if (radioButtonEthernet.Checked)
                    {
                        sendStr = sendStr + "\"dhcp\":\"" + (this.checkBoxDHCP.Checked ? "1" : "0") + "\",";
                        if (!this.checkBoxDHCP.Checked)
                        {
                            sendStr = sendStr + "\"thisIP\":\"" + this.ipBox[0].IpAddress + "\",";
                            sendStr = sendStr + "\"thisMask\":\"" + this.ipBox[1].IpAddress + "\",";
                            sendStr = sendStr + "\"thisgateway\":\"" + this.ipBox[2].IpAddress + "\",";
                        }
                    }

                    sendStr = sendStr + "\"dns\":\"" + (this.checkBoxDNS.Checked ? "1" : "0") + "\",";
                    sendStr = sendStr + "\"serverPort\":\"" + this.textBoxserverPort.Text + "\",";
                    if (this.checkBoxDNS.Checked)
                    {
                        sendStr = sendStr + "\"serverdomain\":" + JsonConvert.ToString(this.textBoxserverdomain.Text) + ",";
                    }
                    else
                    {
                        sendStr = sendStr + "\"serverIP\":\"" + this.ipBox[4].IpAddress + "\",";
                    }
                    // The DNS server address is sent whichever way the DNS box is set.
                    sendStr = sendStr + "\"dnsIP\":\"" + this.ipBox[3].IpAddress + "\",";
                }
                sendStr = sendStr + "\"stopHighTemp\":\"" + this.textBoxStopHighTemp.Text + "\",";
                sendStr = sendStr + "\"userOutCurrent\":\"" + this.textBoxMaxCurr.Text + "\",";
                sendStr = sendStr + "\"stopCurrent\":\"" + this.textBoxStopCurrent.Text + "\",";
                sendStr = sendStr + "\"debugLevel\":\"" + this.comboBoxDebugLevel.SelectedIndex.ToString() + "\",";
                sendStr = sendStr + "\"timeZone\":\"" + this.timeZones[this.comboBoxTimeZone.SelectedIndex].val + "\",";
            }
            else
            {
                sendStr = sendStr + "\"PSN\":" + JsonConvert.ToString(this.textBoxchargePointSerialNumber.Text) + ",";
                sendStr = sendStr + "\"Model\":" + JsonConvert.ToString(this.textBoxchargePointModel.Text) + ",";
                sendStr = sendStr + "\"Vend\":" + JsonConvert.ToString(this.textBoxchargePointVendor.Text) + ",";

                sendStr = sendStr + "\"QR\":\"" + this.textBoxQRCode.Text + "\",";
                sendStr = sendStr + "\"QRPrefix\":" + JsonConvert.ToString(this.textBoxQRPrefix.Text) + ",";

                sendStr = sendStr + "\"Id\":" + JsonConvert.ToString(this.textBoxchargepointIdentity.Text) + ",";
                sendStr = sendStr + "\"sURL\":" + JsonConvert.ToString(this.textBoxserverURL.Text) + ",";
                // Connection codes match those OneChargerModify reads: 0 Offline, 1 Ethernet, 2
                // WiFi, 3 4G. Offline sends none of the network fields.
                if (this.radioButtonNoConn.Checked)
                {
                    sendStr = sendStr + "\"Conn\":\"0\",";
                }
                else 
                {
                    if (radioButtonEthernet.Checked)
                    {
                        sendStr = sendStr + "\"Conn\":\"1\",";
                        sendStr = sendStr + "\"dhcp\":\"" + (this.checkBoxDHCP.Checked ? "1" : "0") + "\",";
                        if (!this.checkBoxDHCP.Checked)
                        {
                            sendStr = sendStr + "\"IP\":\"" + this.ipBox[0].IpAddress + "\",";
                            sendStr = sendStr + "\"MASK\":\"" + this.ipBox[1].IpAddress + "\",";
                            sendStr = sendStr + "\"GW\":\"" + this.ipBox[2].IpAddress + "\",";
                        }
                    }
                    else if(radioButtonWiFi.Checked)
                    {
                        sendStr = sendStr + "\"Conn\":\"2\",";
                        sendStr = sendStr + "\"SSID\":" + JsonConvert.ToString(this.textBoxWiFiSSID.Text) + ",";
                        sendStr = sendStr + "\"wPwd\":" + JsonConvert.ToString(this.textBoxWiFiPassword.Text) + ",";
                    }
                    else if (radioButton4G.Checked)
                    {
                        sendStr = sendStr + "\"Conn\":\"3\",";
                        sendStr = sendStr + "\"APN\":" + JsonConvert.ToString(this.textBox4GAPN.Text) + ",";
                        sendStr = sendStr + "\"Dial\":" + JsonConvert.ToString(this.textBox4GDial.Text) + ",";
                        sendStr = sendStr + "\"lUser\":" + JsonConvert.ToString(this.textBox4GUserName.Text) + ",";
                        sendStr = sendStr + "\"lPwd\":" + JsonConvert.ToString(this.textBox4GPassword.Text) + ",";
                    }

                    sendStr = sendStr + "\"dns\":\"" + (this.checkBoxDNS.Checked ? "1" : "0") + "\",";
                    sendStr = sendStr + "\"sPort\":\"" + this.textBoxserverPort.Text + "\",";
                    if (this.checkBoxDNS.Checked)
                    {
                        sendStr = sendStr + "\"sDomain\":" + JsonConvert.ToString(this.textBoxserverdomain.Text) + ",";
                    }
                    else
                    {
                        sendStr = sendStr + "\"sIP\":\"" + this.ipBox[4].IpAddress + "\",";
                    }
                    sendStr = sendStr + "\"dnsIP\":\"" + this.ipBox[3].IpAddress + "\",";
                }


                sendStr = sendStr + "\"stopHTemp\":\"" + this.textBoxStopHighTemp.Text + "\",";
                sendStr = sendStr + "\"enTempCtl\":\"" + (this.checkBoxEnTempCtl.Checked ? "1" : "0") + "\",";
                // The three balancing values are sent only when balancing is on, which matches
                // what CheckValid checks.
                if (this.checkBoxEnTempCtl.Checked)
                {
                    sendStr = sendStr + "\"halfHTemp\":\"" + this.textBoxHalfHighTemp.Text + "\",";
                    sendStr = sendStr + "\"hTempLimit\":\"" + this.textBoxLimitAmpere.Text + "\",";
                    sendStr = sendStr + "\"resumeTemp\":\"" + this.textBoxResumeTemp.Text + "\",";
                }

                sendStr = sendStr + "\"PSwap\":\"" + this.GetPhaseSwap().ToString() + "\",";
                sendStr = sendStr + "\"KEY1\":\"" + this.GetKeyFunc1().ToString() + "\",";
                sendStr = sendStr + "\"KEY2\":\"" + this.GetKeyFunc2().ToString() + "\",";
                sendStr = sendStr + "\"KEY3\":\"" + this.GetKeyFunc3().ToString() + "\",";
                sendStr = sendStr + "\"swFunc\":\"" + this.GetSwFunc().ToString() + "\",";

                sendStr = sendStr + "\"AmpLmt\":\"" + this.textBoxMaxCurr.Text + "\",";
                sendStr = sendStr + "\"stopAmp\":\"" + this.textBoxStopCurrent.Text + "\",";
                sendStr = sendStr + "\"debug\":\"" + this.comboBoxDebugLevel.SelectedIndex.ToString() + "\",";
                // Sends the index text stored in the time zone entry, e.g. "48" for UTC.
                sendStr = sendStr + "\"tZone\":\"" + this.timeZones[this.comboBoxTimeZone.SelectedIndex].val + "\",";
            }
            // Only after the hidden label has switched facMode on; the key is sent with the
            // decimal text of 0x59.
            if (this.facMode)
            {
                sendStr = sendStr + "\"FACERA\":\"" + 0x59.ToString() + "\",";
            }
            
            // Both format branches always add at least the serial number entry, so the last
            // character here is always a comma.
            sendStr = sendStr.Substring(0, sendStr.Length - 1) + "}";
            
            // Only the log copy has the WiFi and 4G passwords replaced by ***, by matching the
            // exact escaped key:value text; the file and the datagram carry the full sendStr.
            string logStr = sendStr.Replace("\"wPwd\":" + JsonConvert.ToString(this.textBoxWiFiPassword.Text), "\"wPwd\":\"***\"")
                                   .Replace("\"lPwd\":" + JsonConvert.ToString(this.textBox4GPassword.Text), "\"lPwd\":\"***\"");
            DebugLine(logStr);
            // The file is named after the serial number, so a later send for the same serial
            // replaces it.
            StoreConfigFile(textBoxchargePointSerialNumber.Text, sendStr);
            byte[] sendData = Encoding.UTF8.GetBytes(sendStr);
            IPEndPoint remoteEP = (IPEndPoint)editingCharger.endPoint;
            
            // Warns in red when the typed target differs from the charger's source endpoint; the
            // datagram still goes to the typed target.
            if (remoteEP.Address.ToString() != this.remoteIpBox.IpAddress
                || remoteEP.Port.ToString() != this.textBoxRemotePort.Text)
            {
                DebugLine("SENDTO [" + this.remoteIpBox.IpAddress + ":" + this.textBoxRemotePort.Text + "] NOT Default[" + remoteEP.ToString() + "]", true, 14);
            }
            IPEndPoint sendto = new IPEndPoint(IPAddress.Parse(this.remoteIpBox.IpAddress), int.Parse(this.textBoxRemotePort.Text));
            // Sent from the socket bound to LOCAL_PORT, so the charger sees 23455 as the source
            // port.
            m_pointSock.SendTo(sendData, SocketFlags.None, sendto);

            // The charger is dropped once sent and shows up again only after it sends another
            // datagram. UpdateChargerList then loads the only remaining charger if exactly one is
            // left, and otherwise resets the form because editingCharger is null.
            RemoveOneCharger(editingCharger);
            editingCharger = null;
            selectIdx = -1;
            UpdateChargerList();
        }

        /// <summary>
        /// Writes under ./user relative to the current working directory. The full path is resolved
        /// first, and nothing is written unless it lies inside that folder. Example: a serial of
        /// "..\x" resolves outside ./user, so it is only logged in red.
        /// </summary>
        private void StoreConfigFile(string serialNum, string jsonStr)
        {
            if (!Directory.Exists("./user"))
            {
                Directory.CreateDirectory("./user");
            }
            string baseDir = Path.GetFullPath("./user");
            string filePath = Path.GetFullPath(Path.Combine(baseDir, serialNum + ".json"));
            if (!filePath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                DebugLine("Config file NOT stored, invalid serial number [" + serialNum + "]", true, 14);
                return;
            }
            File.WriteAllText(filePath, jsonStr);
        }

        /// <summary>
        /// Appends one line to the log box. With err set, only the new text is recoloured red at
        /// the given font size, using the length from before the append as its start. It then moves
        /// the caret to the end and scrolls. It touches the RichTextBox directly, so it must run on
        /// the UI thread, as every caller here does.
        /// </summary>
        private void DebugLine(string str, bool err = false, int size=10)
        {
            int start = this.richTextBoxDebug.Text.Length;
            this.richTextBoxDebug.AppendText(str + "\r\n");
            if (err)
            {
                this.richTextBoxDebug.Select(start, str.Length);
                this.richTextBoxDebug.SelectionColor = System.Drawing.Color.Red;
                this.richTextBoxDebug.SelectionFont = new System.Drawing.Font(this.richTextBoxDebug.Font.FontFamily, size);
            }
            this.richTextBoxDebug.Select(this.richTextBoxDebug.Text.Length, 0);
            this.richTextBoxDebug.ScrollToCaret();
        }

        /// <summary>
        /// With DHCP on, the local IP, mask and gateway editors are disabled because the charger
        /// gets them automatically.
        /// </summary>
        private void checkBoxDHCP_CheckedChanged(object sender, EventArgs e)
        {
            ipBox[1].Enabled = ipBox[2].Enabled = ipBox[0].Enabled = !checkBoxDHCP.Checked;
        }

        /// <summary>
        /// DNS switches between the domain box and the server IP editor; the DNS server IP editor
        /// stays enabled either way.
        /// </summary>
        private void checkBoxDNS_CheckedChanged(object sender, EventArgs e)
        {
            textBoxserverdomain.Enabled = checkBoxDNS.Checked;
            ipBox[4].Enabled = !checkBoxDNS.Checked;
        }

        /// <summary>
        /// Each connection handler acts only for the button that became checked, because
        /// CheckedChanged also fires on the button being unchecked. None of them touches the DNS
        /// group.
        /// </summary>
        private void radioButtonEthernet_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEthernet.Checked)
            {
                this.groupBox4G.Enabled = false;
                this.groupBoxWiFi.Enabled = false;
                this.groupBoxDHCP.Enabled = true;
            }
        }

        private void radioButtonWiFi_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWiFi.Checked)
            {
                this.groupBox4G.Enabled = false;
                this.groupBoxWiFi.Enabled = true;
                this.groupBoxDHCP.Enabled = false;
            }
        }

        private void radioButton4G_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4G.Checked)
            {
                this.groupBox4G.Enabled = true;
                this.groupBoxWiFi.Enabled = false;
                this.groupBoxDHCP.Enabled = false;
            }
        }

        /// <summary>
        /// Offline disables all three connection groups; CheckValid and the send step skip the
        /// network fields in this mode.
        /// </summary>
        private void radioButtonNoConn_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonNoConn.Checked)
            {
                this.groupBox4G.Enabled = false;
                this.groupBoxWiFi.Enabled = false;
                this.groupBoxDHCP.Enabled = false;
            }
        }

        /// <summary>
        /// The three balancing fields are editable only while balancing is on; CheckValid and the
        /// send step ignore them otherwise.
        /// </summary>
        private void checkBoxEnTempCtl_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxHalfHighTemp.Enabled = this.checkBoxEnTempCtl.Checked;
            this.textBoxLimitAmpere.Enabled = this.checkBoxEnTempCtl.Checked;
            this.textBoxResumeTemp.Enabled = this.checkBoxEnTempCtl.Checked;
        }

        /// <summary>
        /// Click handler for a label with no text in the bottom-left corner of the Basic tab. The
        /// first click of a burst resets fac_count to 0, and each later click within 500 ms of the
        /// previous one adds 1, so 11 quick clicks reach 10 and set facMode. A slower click starts
        /// over, and once set, facMode stays on until the program is restarted.
        /// </summary>
        private void labelHideFac_Click(object sender, EventArgs e)
        {
            if (this.facMode)
                return;

            // Current wall-clock time in milliseconds, from ticks.
            long newms = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            if (newms - lastms > 500)
            {
                fac_count = 0;
            }
            else
            {
                fac_count++;
            }
            lastms = newms;
            if (fac_count >= 10)
            {
                facMode = true;
                DebugLine("工厂模式", true, 14);
            }
        }

        /// <summary>
        /// Returns early when nothing is selected, or when the same charger is already loaded.
        /// Without that, UpdateChargerList writing the index back would reload the charger and
        /// overwrite edits that have not been sent. The index is valid in chargerList because the
        /// list box is rebuilt from it.
        /// </summary>
        private void listBoxChargers_SelectedIndexChanged(object sender, EventArgs e)
        {
            int val = this.listBoxChargers.SelectedIndex;
            if (val < 0 || (selectIdx == val && editingCharger != null && editingCharger.Name().Equals(chargerList[val].Name())))
            {
                return;
            }
            else
            {
                DebugLine("Select " + chargerList[val].Name());
                editingCharger = chargerList[val];
                selectIdx = val;
                OneChargerModify(editingCharger);
            }
        }

        /// <summary>
        /// editingCharger is cleared first so UpdateChargerList resets the form. Chargers that were
        /// found before appear again only when they send another datagram.
        /// </summary>
        private void buttonClearChargerList_Click(object sender, EventArgs e)
        {
            this.editingCharger = null;
            this.chargerList.Clear();
            UpdateChargerList();
        }

        /// <summary>
        /// Clears only the log view; the charger list and the loaded values stay as they are.
        /// </summary>
        private void buttonClearLogs_Click(object sender, EventArgs e)
        {
            this.richTextBoxDebug.Clear();
        }
    }
}
