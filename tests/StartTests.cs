/*
 * Checks the window as it opens with no charger, and the IpInputBox round trip.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using udpconfig;
using Xunit;

public class StartTests
{
    [Fact]
    public void Start_OpensWindowWithDefaultsAndBindsPort()
    {
        using (FormDriver ui = new FormDriver())
        {
            Assert.Equal("ObvaBex AC Configuration Tool 20200610", ui.Form.Text);
            Assert.NotNull(ui.Form.Icon);
            Assert.Equal(8, ui.Find<TabControl>("tabControl1").TabPages.Count);
            Assert.True(ui.Checked("checkBoxDHCP") && ui.Checked("checkBoxDNS") && ui.Checked("radioButtonEthernet"));
            Assert.Equal("UTC", ui.Text("comboBoxTimeZone"));
            Assert.Equal(2, ui.Find<ComboBox>("comboBoxDebugLevel").SelectedIndex);
            Assert.Equal("13202", ui.Text("textBoxRemotePort"));
            Assert.Equal("0.0.0.0", ui.RemoteIpBox.IpAddress);
            Assert.False(ui.Find<Button>("buttonConfig").Enabled);
            Assert.StartsWith("Waiting[0] ...", ui.Log);
            // The tool listens for announcements on UDP port 23455, the port FormDriver sends to.
            Assert.Contains(IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners(), p => p.Port == 23455);
        }
    }

    [Fact]
    public void IpInputBox_TypedAndSetAddressesComeBackDotted()
    {
        using (FormDriver ui = new FormDriver())
        {
            // The four fields are the box's only TextBoxes, in creation order.
            TextBox[] fields = ui.RemoteIpBox.Controls.OfType<TextBox>().ToArray();
            string[] typed = { "192", "168", "1", "20" };
            for (int i = 0; i < 4; i++)
            {
                fields[i].Text = typed[i];
            }
            Assert.Equal("192.168.1.20", ui.RemoteIpBox.IpAddress);

            ui.RemoteIpBox.IpAddress = "10.0.0.1";
            Assert.Equal(new[] { "10", "0", "0", "1" }, fields.Select(f => f.Text));

            IpInputBox mask = ui.IpBoxes("groupBoxDHCP")[1];
            // The second DHCP box is the mask; DHCP is ticked at start, so its fields are disabled
            // with the group.
            Assert.True(mask.Controls.OfType<TextBox>().All(f => !f.Enabled));
        }
    }
}
