/*
 * Pins the rules of Set to Charger in detail. Set announces a tweaked copy of the new-format
 * sample, applies UI edits and presses the button, answering Yes to any question. It returns the
 * JSON the fake charger received, whose key order is compared against Head and Tail. The theory
 * feeds one bad value per case and expects the exact message box text with nothing sent.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

// The rules behind JobTests: the JSON "Set to Charger" builds, the bit fields, and CheckValid's refusals.
public class RuleTests
{
    /// <summary>
    /// Keys every sent JSON starts with, whatever the connection type.
    /// </summary>
    const string Head = "PSN,Model,Vend,QR,QRPrefix,Id,sURL,Conn,";
    /// <summary>
    /// Keys every sent JSON ends with when temperature control is on; with it off, halfHTemp,
    /// hTempLimit and resumeTemp are left out.
    /// </summary>
    const string Tail = "stopHTemp,enTempCtl,halfHTemp,hTempLimit,resumeTemp,PSwap,KEY1,KEY2,KEY3,swFunc,AmpLmt,stopAmp,debug,tZone";

    // Announces the new-format sample (changed by `announce`), lets `edit` act on the tabs, presses "Set to Charger"
    // (answering a question with Yes) and returns what reached the charger; `log` is the tool's log then.
    static JObject Set(Action<JObject> announce, Action<FormDriver> edit, out string log, string question = null)
    {
        // The sample is changed before it is announced, so the tool reads the changed values as
        // the charger's own.
        JObject sample = FormDriver.Sample("charger-new.json");
        announce(sample);
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(sample))
        {
            edit(ui);
            // A null question asserts that no message box opened at all.
            Assert.Equal(question, ui.Press("buttonConfig", "Yes"));
            // Read before the driver is disposed and the form closed.
            log = ui.Log;
            return FormDriver.Receive(charger);
        }
    }

    static string Names(JObject sent)
    {
        // Key names in the order the tool wrote them.
        return string.Join(",", sent.Properties().Select(p => p.Name));
    }

    [Fact]
    public void SetJson_EthernetDhcp_WithoutDnsOrTemperatureControl()
    {
        string log;
        // dhcp 1 drops IP, MASK and GW, dns 0 swaps sDomain for sIP, and enTempCtl 0 drops three
        // temperature keys.
        JObject sent = Set(s => { s["dhcp"] = "1"; s["dns"] = "0"; s["enTempCtl"] = "0"; }, ui => { }, out log);
        Assert.Equal(Head + "dhcp,dns,sPort,sIP,dnsIP,stopHTemp,enTempCtl,PSwap,KEY1,KEY2,KEY3,swFunc,AmpLmt,stopAmp,debug,tZone", Names(sent));
        // Conn 1 is Ethernet, and sIP is the sample's server address.
        Assert.Equal("1|1|0|192.0.2.80|0", string.Join("|", sent["Conn"], sent["dhcp"], sent["dns"], sent["sIP"], sent["enTempCtl"]));
    }

    [Fact]
    public void SetJson_WiFi_MasksItsPasswordInTheLog()
    {
        string log;
        JObject sent = Set(s => { }, ui =>
        {
            // Wi-Fi replaces dhcp and the static addresses with SSID and wPwd, while the DNS keys
            // stay.
            ui.Find<RadioButton>("radioButtonWiFi").Checked = true;
            // A quote and a backslash check that the password is escaped when sent and arrives
            // intact.
            ui.Find<TextBox>("textBoxWiFiPassword").Text = "wifi\"se\\cret";
        }, out log);
        Assert.Equal(Head + "SSID,wPwd,dns,sPort,sDomain,dnsIP," + Tail, Names(sent));
        Assert.Equal("2|HomeWiFi|wifi\"se\\cret", string.Join("|", sent["Conn"], sent["SSID"], sent["wPwd"]));
        // The log shows the JSON with the password as ***, and no part of its escaped form may
        // appear.
        Assert.Contains("\"SSID\":\"HomeWiFi\",\"wPwd\":\"***\"", log);
        Assert.DoesNotContain("se\\", log);
    }

    [Fact]
    public void SetJson_4G_MasksItsPasswordInTheLog()
    {
        string log;
        JObject sent = Set(s => { }, ui => ui.Find<RadioButton>("radioButton4G").Checked = true, out log);
        Assert.Equal(Head + "APN,Dial,lUser,lPwd,dns,sPort,sDomain,dnsIP," + Tail, Names(sent));
        // Conn 3 is 4G; the user name is logged but the password is masked.
        Assert.Equal("3|internet|*99#|user|lte-secret", string.Join("|", sent["Conn"], sent["APN"], sent["Dial"], sent["lUser"], sent["lPwd"]));
        Assert.Contains("\"lUser\":\"user\",\"lPwd\":\"***\"", log);
        Assert.DoesNotContain("\"lPwd\":\"lte-secret\"", log);
    }

    [Fact]
    public void SetJson_Offline_AfterYes_SendsNoNetwork()
    {
        string log;
        // Offline mode asks for confirmation first. After Yes, only Head and Tail are sent, with
        // Conn 0 and no network or server keys.
        JObject sent = Set(s => { }, ui => ui.Find<RadioButton>("radioButtonNoConn").Checked = true, out log,
            "Are you sure to config this charger to OFFLINE mode?");
        Assert.Equal(Head + Tail, Names(sent));
        Assert.Equal("0", (string)sent["Conn"]);
    }

    [Fact]
    public void BitFields_OtherBitsAndUnknownTimeZone_AreReadAndWrittenBack()
    {
        string log;
        // Paired with the sample, KEY1 5 and 58, KEY2 10 and 53, KEY3 33 and 30, and swFunc 19 and
        // 44 each add up to 63. Each value therefore ticks exactly the boxes the sample leaves
        // clear, e.g. 58 is bits 1, 3, 4 and 5, giving KEY11, KEY13, KEY14 and KEY15.
        JObject sent = Set(s => { s["PSwap"] = "78"; s["KEY1"] = "58"; s["KEY2"] = "53"; s["KEY3"] = "30"; s["swFunc"] = "44"; s["debug"] = "0"; s["tZone"] = "200"; },
            ui =>
            {
                Assert.Equal("radioButtonL1L3,radioButtonL2L1,radioButtonL3L2", ui.Ticked("tabPagePhaseSwap"));
                Assert.Equal("checkBoxKEY11,checkBoxKEY13,checkBoxKEY14,checkBoxKEY15,checkBoxKEY20,checkBoxKEY22,checkBoxKEY24,checkBoxKEY25,"
                    + "checkBoxKEY31,checkBoxKEY32,checkBoxKEY33,checkBoxKEY34", ui.Ticked("tabPageKey"));
                Assert.Equal("checkBoxEngineering,checkBoxPLUG_CHARGE,checkBoxRFBigEndian", ui.Ticked("tabSWFunc"));
                // A tZone of 200 shows as UTC -12:00 and is sent back as 0, while the bit fields
                // and debug 0 go back unchanged.
                Assert.Equal("UTC -12:00", ui.Text("comboBoxTimeZone"));
            }, out log);
        Assert.Equal("78|58|53|30|44|0|0", string.Join("|", sent["PSwap"], sent["KEY1"], sent["KEY2"], sent["KEY3"], sent["swFunc"], sent["debug"], sent["tZone"]));
    }

    /// <summary>
    /// choose ticks a radio first: either a connection type, so its own fields get checked, or a
    /// phase-swap choice that clashes. field and value then set one bad entry.
    /// </summary>
    [Theory]
    [InlineData(null, "textBoxchargePointModel", "123456789012345678901", "textBoxchargePointModel.Text.Length[21] is invalid, (0-20)")]
    [InlineData(null, "textBoxchargePointVendor", "", "textBoxchargePointVendor.Text.Length[0] is invalid, (0-20)")]
    [InlineData(null, "textBoxQRCode", "999", "textBoxQRCode.text should be an integer between 1000 and 99999")]
    [InlineData(null, "textBoxQRCode", "12a", "textBoxQRCode.text should be an integer between 1000 and 99999")]
    [InlineData(null, "textBoxchargepointIdentity", "", "textBoxchargepointIdentity.Text.Length[0] is invalid, (0-20)")]
    [InlineData("radioButtonWiFi", "textBoxWiFiSSID", "", "textBoxWiFiSSID.Text.Length[0] is invalid, (0-20)")]
    [InlineData("radioButtonWiFi", "textBoxWiFiPassword", "123456789012345678901", "textBoxWiFiPassword.Text.Length[21] is invalid, (0-20)")]
    [InlineData("radioButton4G", "textBox4GAPN", "", "textBox4GAPN.Text.Length[0] is invalid, (0-20)")]
    [InlineData("radioButton4G", "textBox4GDial", "", "textBox4GDial.Text.Length[0] is invalid, (0-20)")]
    [InlineData("radioButton4G", "textBox4GUserName", "123456789012345678901", "textBox4GUserName.Text.Length[21] is invalid, (0-20)")]
    [InlineData("radioButton4G", "textBox4GPassword", "123456789012345678901", "textBox4GPassword.Text.Length[21] is invalid, (0-20)")]
    [InlineData(null, "textBoxserverdomain", "", "textBoxserverdomain.Text.Length[0] is invalid, (0-100)")]
    [InlineData(null, "textBoxserverPort", "65536", "serverPort[65536] is invalid, (0-65535)")]
    [InlineData(null, "textBoxserverPort", "x", "serverPort[x] is invalid, (0-65535)")]
    [InlineData(null, "textBoxStopHighTemp", "44", "textBoxStopHighTemp[44] is invalid, (45-128)")]
    [InlineData(null, "textBoxHalfHighTemp", "129", "textBoxHalfHighTemp[129] is invalid, (45-128)")]
    [InlineData(null, "textBoxResumeTemp", "x", "textBoxResumeTemp[x] is invalid, (45-128)")]
    [InlineData(null, "textBoxLimitAmpere", "5", "textBoxLimitAmpere[5] is invalid, (6-32)")]
    [InlineData(null, "textBoxResumeTemp", "70", "textBoxResumeTemp[70] MUST be less than textBoxHalfHighTemp[70]")]
    [InlineData(null, "textBoxHalfHighTemp", "85", "textBoxHalfHighTemp[85] MUST be less than textBoxStopHighTemp[85]")]
    [InlineData(null, "textBoxStopCurrent", "7", "textBoxStopCurrent[7] is invalid, (0-6)")]
    [InlineData(null, "textBoxMaxCurr", "9", "textBoxMaxCurr[9] is invalid, (10-32)")]
    [InlineData("radioButtonL1L1", null, null, "Phase Swap: L1 Output Conflict")]
    [InlineData("radioButtonL2L2", null, null, "Phase Swap: L2 Output Conflict")]
    [InlineData("radioButtonL1L3", null, null, "Phase Swap: L3 Output Conflict")]
    [InlineData("radioButtonL3L3", null, null, "Phase Swap: L3 Output Conflict")]
    [InlineData(null, "remoteIpBox", "127.0..1", "remoteIpBox[127.0..1] is invalid")]
    [InlineData(null, "textBoxRemotePort", "0", "textBoxRemotePort[0] value too large")]
    [InlineData(null, "textBoxRemotePort", "x", "textBoxRemotePort[x] is invalid")]
    public void CheckValid_RefusesBadSetting_NamingIt(string choose, string field, string value, string message)
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            // The sample ticks L1L2, L2L3 and L3L1, so ticking L1L1 replaces L1L2 and leaves two
            // choices ending in L1, giving the L1 conflict. Equal temperatures are refused as
            // well, since each must be strictly below the next.
            if (choose != null)
                ui.Find<RadioButton>(choose).Checked = true;
            // The remote box is an IpInputBox and is set through IpAddress; "127.0..1" leaves its
            // third field empty.
            if (field == "remoteIpBox")
                ui.RemoteIpBox.IpAddress = value;
            else if (field != null)
                ui.Find<TextBox>(field).Text = value;
            // No answer is given, so the refusal box is read and then closed.
            Assert.Equal(message, ui.Press("buttonConfig"));
            FormDriver.AssertNothingSent(charger);
        }
    }

    [Fact]
    public void CheckValid_OfflineAnsweredNo_SendsNothing()
    {
        using (FormDriver ui = new FormDriver())
        using (UdpClient charger = ui.Announce(FormDriver.Sample("charger-new.json")))
        {
            ui.Find<RadioButton>("radioButtonNoConn").Checked = true;
            // Answering No stops the set: nothing is sent and the charger stays listed.
            Assert.Equal("Are you sure to config this charger to OFFLINE mode?", ui.Press("buttonConfig", "No"));
            FormDriver.AssertNothingSent(charger);
            Assert.Single(ui.Chargers.Items);
        }
    }
}
