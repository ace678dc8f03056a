/*
 * End-to-end checks of what a user does with the tool. Each test opens the window through
 * FormDriver and announces a charger from a stub JSON file over loopback UDP. It then checks what
 * the tabs show, what reaches the charger socket, what is logged in red and what is written under
 * the user folder. The expectations pin the field mapping of both the short-key and long-key
 * formats and the exact key order the tool sends.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using udpconfig;
using Xunit;

// One test for each thing a user does with the tool, through FormMain with a UDP socket playing the charger.
public class JobTests
{
    /// <summary>
    /// The exact JSON sent for the unedited new-format sample, under short keys and in this order.
    /// Static IP, MASK and GW are present because dhcp is 0, and sDomain because dns is 1. There
    /// are no Wi-Fi or 4G keys, as Conn 1 is Ethernet. It is compared as a string, so key order
    /// counts.
    /// </summary>
    const string NewSampleSent = "{\"PSN\":\"OBX2020060001\",\"Model\":\"AC22\",\"Vend\":\"ObvaBex\",\"QR\":\"12345\",\"QRPrefix\":\"https://qr.example.com/\","
        + "\"Id\":\"CP0001\",\"sURL\":\"/ocpp/\",\"Conn\":\"1\",\"dhcp\":\"0\",\"IP\":\"192.0.2.50\",\"MASK\":\"255.255.255.0\",\"GW\":\"192.0.2.1\","
        + "\"dns\":\"1\",\"sPort\":\"8080\",\"sDomain\":\"ocpp.example.com\",\"dnsIP\":\"192.0.2.53\",\"stopHTemp\":\"85\",\"enTempCtl\":\"1\","
        + "\"halfHTemp\":\"70\",\"hTempLimit\":\"16\",\"resumeTemp\":\"60\",\"PSwap\":\"60\",\"KEY1\":\"5\",\"KEY2\":\"10\",\"KEY3\":\"33\",\"swFunc\":\"19\","
        + "\"AmpLmt\":\"32\",\"stopAmp\":\"2\",\"debug\":\"3\",\"tZone\":\"80\"}";

    [Fact]
    public void NewFormat_Discovered_FillsEveryTab()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            // A datagram that is not JSON goes first from the same socket; the single list entry
            // below shows it added nothing.
            byte[] notJson = System.Text.Encoding.UTF8.GetBytes("hello");
            charger.Send(notJson, notJson.Length, new IPEndPoint(IPAddress.Loopback, 23455));
            ui.Announce(FormDriver.Sample("charger-new.json"), charger);
            int port = FormDriver.Port(charger);
            // Entries read [sender address:port][serial], and the first charger found is selected
            // at once, which fills the tabs.
            Assert.Equal(new[] { "[127.0.0.1:" + port + "][OBX2020060001]" }, ui.Chargers.Items.Cast<string>());
            Assert.Equal(0, ui.Chargers.SelectedIndex);
            // Wi-Fi and 4G fields are filled from the sample even though Ethernet is chosen; the
            // remote port is the charger's own source port.
            ui.AssertTexts("textBoxchargePointSerialNumber", "OBX2020060001", "textBoxchargePointModel", "AC22",
                "textBoxchargePointVendor", "ObvaBex", "textBoxQRCode", "12345", "textBoxQRPrefix", "https://qr.example.com/",
                "textBoxFWVer", "V1.3.3", "textBoxchargepointIdentity", "CP0001", "textBoxserverURL", "/ocpp/",
                "textBoxserverPort", "8080", "textBoxserverdomain", "ocpp.example.com",
                "textBoxWiFiSSID", "HomeWiFi", "textBoxWiFiPassword", "wifi-secret", "textBox4GAPN", "internet",
                "textBox4GDial", "*99#", "textBox4GUserName", "user", "textBox4GPassword", "lte-secret",
                "textBoxMaxCurr", "32", "textBoxStopCurrent", "2", "textBoxStopHighTemp", "85", "textBoxHalfHighTemp", "70",
                "textBoxLimitAmpere", "16", "textBoxResumeTemp", "60", "comboBoxTimeZone", "UTC +8:00", "textBoxRemotePort", port.ToString());
            Assert.Equal(new[] { "192.0.2.50", "255.255.255.0", "192.0.2.1" }, ui.IpBoxes("groupBoxDHCP").Select(b => b.IpAddress));
            Assert.Equal(new[] { "192.0.2.53", "192.0.2.80" }, ui.IpBoxes("groupBoxDNS").Select(b => b.IpAddress));
            Assert.Equal("127.0.0.1", ui.RemoteIpBox.IpAddress);
            // dhcp 0 leaves checkBoxDHCP clear while dns 1 ticks checkBoxDNS.
            Assert.Equal("checkBoxDNS,radioButtonEthernet", ui.Ticked("tabPageNetwork"));
            Assert.Equal("checkBoxEnTempCtl", ui.Ticked("tabPageTemperature"));
            Assert.Equal("radioButtonL1L2,radioButtonL2L3,radioButtonL3L1", ui.Ticked("tabPagePhaseSwap"));
            // KEY values are bit masks with one box per bit: KEY1 5 is bits 0 and 2, giving KEY10
            // and KEY12; KEY2 10 gives KEY21 and KEY23; KEY3 33 gives KEY30 and KEY35.
            Assert.Equal("checkBoxKEY10,checkBoxKEY12,checkBoxKEY21,checkBoxKEY23,checkBoxKEY30,checkBoxKEY35", ui.Ticked("tabPageKey"));
            Assert.Equal("checkBoxLCD_IDEL_ONRF,checkBoxSmart_DURATION_STOP,checkBoxTouchScreen", ui.Ticked("tabSWFunc"));
            // The debug value is used as the list index.
            Assert.Equal(3, ui.Find<ComboBox>("comboBoxDebugLevel").SelectedIndex);
            // Set to Charger becomes usable once a charger is selected.
            Assert.True(ui.Find<Button>("buttonConfig").Enabled);
        }
    }

    [Fact]
    public void OldFormat_WithoutPSwap_IsFilledAndSetWithLongNames()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-old.json")))
        {
            // The old format uses long key names such as chargePointSerialNumber and serverPort,
            // and its timeZone 52 shows as UTC +1:00.
            ui.AssertTexts("textBoxchargePointSerialNumber", "OBX2019010007", "textBoxserverPort", "9000",
                "textBoxMaxCurr", "16", "textBoxStopHighTemp", "90", "comboBoxTimeZone", "UTC +1:00");
            Assert.Equal("192.0.2.70", ui.IpBoxes("groupBoxDHCP")[0].IpAddress);
            Assert.Equal(1, ui.Find<ComboBox>("comboBoxDebugLevel").SelectedIndex);
            Assert.Equal(0, ui.Chargers.SelectedIndex);
            Assert.True(ui.Find<Button>("buttonConfig").Enabled);

            // null means no message box opened, so the values passed validation.
            Assert.Null(ui.Press("buttonConfig"));
            // An old-format charger is answered in long names and with only these keys. dhcp 1
            // drops the static addresses, dns 0 sends serverIP in place of a domain, and timeZone
            // goes back as 52.
            Assert.Equal("{\"chargePointSerialNumber\":\"OBX2019010007\",\"chargePointModel\":\"AC7\",\"chargePointVendor\":\"ObvaBex\","
                + "\"chargepointIdentity\":\"CP0007\",\"serverURL\":\"/ocpp16/\",\"dhcp\":\"1\",\"dns\":\"0\",\"serverPort\":\"9000\","
                + "\"serverIP\":\"192.0.2.80\",\"dnsIP\":\"192.0.2.53\",\"stopHighTemp\":\"90\",\"userOutCurrent\":\"16\",\"stopCurrent\":\"1\","
                + "\"debugLevel\":\"1\",\"timeZone\":\"52\"}", FormDriver.Receive(charger).ToString(Formatting.None));
        }
    }

    [Fact]
    public void SameCharger_AnnouncingTwice_IsListedOnce()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            // Same socket and same serial: the tool logs SAME and keeps one entry.
            ui.Announce(FormDriver.Sample("charger-new.json"), charger);
            Assert.Contains("SAME[1] [127.0.0.1:" + FormDriver.Port(charger) + "][OBX2020060001]", ui.Log);
            Assert.Single(ui.Chargers.Items);
        }
    }

    [Fact]
    public void SeveralChargers_ChoosingOne_ShowsIt()
    {
        JObject second = FormDriver.Sample("charger-new.json");
        // Only the serial differs, and the second socket gives a second sender port.
        second["PSN"] = "OBX2020060002";
        using (FormDriver ui = new FormDriver())
        using (UdpClient first = ui.Announce(FormDriver.Sample("charger-new.json")))
        using (UdpClient other = ui.Announce(second))
        {
            Assert.Equal(2, ui.Chargers.Items.Count);
            // A later charger is listed without taking over the selection.
            Assert.Equal("OBX2020060001", ui.Text("textBoxchargePointSerialNumber"));
            // Setting the index in code raises the same selection change a click would, which logs
            // Select and refills the tabs.
            ui.Chargers.SelectedIndex = 1;
            Assert.Contains("Select [127.0.0.1:" + FormDriver.Port(other) + "][OBX2020060002]", ui.Log);
            ui.AssertTexts("textBoxchargePointSerialNumber", "OBX2020060002", "textBoxRemotePort", FormDriver.Port(other).ToString());
        }
    }

    [Fact]
    public void SetToCharger_NewFormat_SendsStoresAndLeavesList()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            Assert.Null(ui.Press("buttonConfig"));
            // What arrives, what is stored as user/<serial>.json under the current directory and
            // what is logged are the same text.
            Assert.Equal(NewSampleSent, FormDriver.Receive(charger).ToString(Formatting.None));
            Assert.Equal(NewSampleSent, File.ReadAllText(Path.Combine("user", "OBX2020060001.json")));
            Assert.Contains(NewSampleSent, ui.Log);
            // A charger that has been set leaves the list, and with nothing selected the button is
            // disabled again.
            Assert.Empty(ui.Chargers.Items);
            Assert.False(ui.Find<Button>("buttonConfig").Enabled);
        }
    }

    [Fact]
    public void BadSetting_IsRefusedByName_AndNothingSent()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            ui.Find<TextBox>("textBoxchargePointSerialNumber").Text = "";
            // The refusal comes back as message box text naming the control and its allowed
            // length.
            Assert.Equal("textBoxchargePointSerialNumber.Text.Length[0] is invalid, (0-25)", ui.Press("buttonConfig"));
            FormDriver.AssertNothingSent(charger);
            // A refused set leaves the charger listed.
            Assert.Single(ui.Chargers.Items);
        }
    }

    [Fact]
    public void SetToCharger_ToAnotherPort_WarnsAndSendsThere()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        using (UdpClient elsewhere = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            // A typed remote port overrides the announcing socket's port.
            ui.Find<TextBox>("textBoxRemotePort").Text = FormDriver.Port(elsewhere).ToString();
            Assert.Null(ui.Press("buttonConfig"));
            Assert.Equal("OBX2020060001", (string)FormDriver.Receive(elsewhere)["PSN"]);
            FormDriver.AssertNothingSent(charger);
            // The log names the target and the default endpoint in a red, 14-point warning.
            ui.AssertWarning("SENDTO [127.0.0.1:" + FormDriver.Port(elsewhere) + "] NOT Default[127.0.0.1:" + FormDriver.Port(charger) + "]");
        }
    }

    [Fact]
    public void FactoryMode_TenQuickClicks_WarnsAndSendsFACERA()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            Label hidden = ui.Find<Label>("labelHideFac");
            // Label has no PerformClick, so the protected OnClick is invoked to raise Click.
            System.Reflection.MethodInfo click = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The clicks come back to back, with no pumping between them.
            for (int i = 0; i < 11; i++)
            {
                click.Invoke(hidden, new object[] { System.EventArgs.Empty });
            }
            ui.AssertWarning("工厂模式");
            // Only the factory line is highlighted; the startup line keeps the normal style.
            ui.AssertWarning("Waiting[0] ...", false);
            Assert.Null(ui.Press("buttonConfig"));
            // In factory mode the sent JSON gains a FACERA key, here "89".
            Assert.Equal("89", (string)FormDriver.Receive(charger)["FACERA"]);
        }
    }

    [Fact]
    public void SerialLeavingUserFolder_IsNotStored()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            // A serial that climbs out of the user folder is still sent, but must not be stored.
            ui.Find<TextBox>("textBoxchargePointSerialNumber").Text = "../escaped";
            Assert.Null(ui.Press("buttonConfig"));
            // Waiting for the datagram lets the set finish before the log is read.
            FormDriver.Receive(charger);
            ui.AssertWarning("Config file NOT stored, invalid serial number [../escaped]");
            // user/../escaped.json would resolve to escaped.json in the current directory, so that
            // file must not exist.
            Assert.False(File.Exists("escaped.json"));
        }
    }

    [Fact]
    public void ClearChargersAndLogs_EmptyListTabsAndLog()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            // Clearing resets the tabs to the startup values StartTests checks: empty serial and
            // port, UTC, remote port 13202, DHCP ticked and the button disabled.
            ui.Press("buttonClearChargerList");
            Assert.Empty(ui.Chargers.Items);
            ui.AssertTexts("textBoxchargePointSerialNumber", "", "textBoxserverPort", "", "comboBoxTimeZone", "UTC", "textBoxRemotePort", "13202");
            Assert.True(ui.Checked("checkBoxDHCP"));
            Assert.False(ui.Find<Button>("buttonConfig").Enabled);
            ui.Press("buttonClearLogs");
            // Clearing the log removes the startup Waiting line too.
            Assert.Equal("", ui.Log);
        }
    }

    [Fact]
    public void Choices_EnableAndDisableTheirFields()
    {
        // No charger is needed, because the choices act on the fields directly.
        using (FormDriver ui = new FormDriver())
        {
            IpInputBox[] dhcp = ui.IpBoxes("groupBoxDHCP");
            IpInputBox[] dns = ui.IpBoxes("groupBoxDNS");
            ui.Find<CheckBox>("checkBoxDHCP").Checked = false;
            // Unticking DHCP enables the address, mask and gateway boxes, and ticking it disables
            // all three.
            Assert.True(dhcp.All(b => b.Enabled));
            ui.Find<CheckBox>("checkBoxDHCP").Checked = true;
            Assert.True(dhcp.All(b => !b.Enabled));

            ui.Find<CheckBox>("checkBoxDNS").Checked = false;
            // With DNS off, the server IP box is usable and the domain field is disabled; with DNS
            // on it is the other way round.
            Assert.True(dns[1].Enabled && !ui.Find<TextBox>("textBoxserverdomain").Enabled);
            ui.Find<CheckBox>("checkBoxDNS").Checked = true;
            Assert.True(!dns[1].Enabled && ui.Find<TextBox>("textBoxserverdomain").Enabled);

            string[] groups = { "groupBoxDHCP", "groupBoxWiFi", "groupBox4G" };
            string[] radios = { "radioButtonEthernet", "radioButtonWiFi", "radioButton4G", "radioButtonNoConn" };
            for (int r = 0; r < radios.Length; r++)
            {
                ui.Find<RadioButton>(radios[r]).Checked = true;
                // Each connection radio enables only the group at its own position. The fourth, no
                // connection, has no group, so all three end up disabled.
                Assert.Equal(groups.Select((g, i) => i == r), groups.Select(g => ui.Find<GroupBox>(g).Enabled));
            }

            string[] temperature = { "textBoxHalfHighTemp", "textBoxLimitAmpere", "textBoxResumeTemp" };
            ui.Find<CheckBox>("checkBoxEnTempCtl").Checked = true;
            // Temperature control gates the half-high, limit and resume fields.
            Assert.True(temperature.All(t => ui.Find<TextBox>(t).Enabled));
            ui.Find<CheckBox>("checkBoxEnTempCtl").Checked = false;
            Assert.True(temperature.All(t => !ui.Find<TextBox>(t).Enabled));
        }
    }
}
