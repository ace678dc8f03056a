using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
namespace udpconfig
{
    public partial class FormMain
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxDHCP;
        private System.Windows.Forms.GroupBox groupBoxDNS;
        private System.Windows.Forms.GroupBox groupBoxDHCP;
        private System.Windows.Forms.CheckBox checkBoxDNS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxchargePointSerialNumber;
        private System.Windows.Forms.TextBox textBoxchargePointVendor;
        private System.Windows.Forms.TextBox textBoxchargePointModel;
        private System.Windows.Forms.TextBox textBoxchargepointIdentity;
        private System.Windows.Forms.TextBox textBoxserverURL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxTimeZone;
        private System.Windows.Forms.Button buttonConfig;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RichTextBox richTextBoxDebug;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxserverdomain;
        private System.Windows.Forms.TextBox textBoxserverPort;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageBasic;
        private System.Windows.Forms.TabPage tabPageOCPP;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.TabPage tabPageTemperature;
        private System.Windows.Forms.TabPage tabPageOthers;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox4G;
        private System.Windows.Forms.TextBox textBox4GDial;
        private System.Windows.Forms.TextBox textBox4GAPN;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBoxWiFi;
        private System.Windows.Forms.TextBox textBoxWiFiPassword;
        private System.Windows.Forms.TextBox textBoxWiFiSSID;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radioButton4G;
        private System.Windows.Forms.RadioButton radioButtonWiFi;
        private System.Windows.Forms.RadioButton radioButtonEthernet;
        private System.Windows.Forms.TextBox textBox4GPassword;
        private System.Windows.Forms.TextBox textBox4GUserName;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxStopHighTemp;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox checkBoxEnTempCtl;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxLimitAmpere;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxResumeTemp;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxHalfHighTemp;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxStopCurrent;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBoxMaxCurr;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBoxDebugLevel;
        private System.Windows.Forms.RadioButton radioButtonNoConn;
        private System.Windows.Forms.TabPage tabPagePhaseSwap;
        private System.Windows.Forms.GroupBox groupBoxL1;
        private System.Windows.Forms.RadioButton radioButtonL1L1;
        private System.Windows.Forms.RadioButton radioButtonL1L3;
        private System.Windows.Forms.RadioButton radioButtonL1L2;
        private System.Windows.Forms.GroupBox groupBoxL3;
        private System.Windows.Forms.RadioButton radioButtonL3L3;
        private System.Windows.Forms.RadioButton radioButtonL3L2;
        private System.Windows.Forms.RadioButton radioButtonL3L1;
        private System.Windows.Forms.GroupBox groupBoxL2;
        private System.Windows.Forms.RadioButton radioButtonL2L3;
        private System.Windows.Forms.RadioButton radioButtonL2L2;
        private System.Windows.Forms.RadioButton radioButtonL2L1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBoxQRCode;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxFWVer;
        private System.Windows.Forms.Label labelFwVer;
        private System.Windows.Forms.TabPage tabPageKey;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox checkBoxKEY15;
        private System.Windows.Forms.CheckBox checkBoxKEY14;
        private System.Windows.Forms.CheckBox checkBoxKEY13;
        private System.Windows.Forms.CheckBox checkBoxKEY12;
        private System.Windows.Forms.CheckBox checkBoxKEY11;
        private System.Windows.Forms.CheckBox checkBoxKEY10;
        private System.Windows.Forms.CheckBox checkBoxKEY35;
        private System.Windows.Forms.CheckBox checkBoxKEY34;
        private System.Windows.Forms.CheckBox checkBoxKEY33;
        private System.Windows.Forms.CheckBox checkBoxKEY32;
        private System.Windows.Forms.CheckBox checkBoxKEY31;
        private System.Windows.Forms.CheckBox checkBoxKEY30;
        private System.Windows.Forms.CheckBox checkBoxKEY25;
        private System.Windows.Forms.CheckBox checkBoxKEY24;
        private System.Windows.Forms.CheckBox checkBoxKEY23;
        private System.Windows.Forms.CheckBox checkBoxKEY22;
        private System.Windows.Forms.CheckBox checkBoxKEY21;
        private System.Windows.Forms.CheckBox checkBoxKEY20;
        private System.Windows.Forms.Label labelHideFac;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBoxQRPrefix;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ListBox listBoxChargers;
        private System.Windows.Forms.TextBox textBoxRemotePort;
        private System.Windows.Forms.TabPage tabSWFunc;
        private System.Windows.Forms.Button buttonClearChargerList;
        private System.Windows.Forms.CheckBox checkBoxLCD_IDEL_ONRF;
        private System.Windows.Forms.CheckBox checkBoxSmart_DURATION_STOP;
        private System.Windows.Forms.CheckBox checkBoxPLUG_CHARGE;
        private System.Windows.Forms.CheckBox checkBoxTouchScreen;
        private System.Windows.Forms.CheckBox checkBoxRFBigEndian;
        private System.Windows.Forms.CheckBox checkBoxEngineering;
        private Button buttonClearLogs;
    }
}
