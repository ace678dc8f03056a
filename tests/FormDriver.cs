/*
 * Runs the tool's main window on the test thread, pumping its message loop by hand with
 * Application.DoEvents and reading or setting controls by name. Fake chargers are loopback
 * UdpClients on system-picked ports. Announce sends their JSON to the tool's port 23455 and waits
 * until the log shows it was handled, and Receive waits for the tool's reply. Press clicks a
 * button while a timer reads and answers any message box that opens. Tests run one at a time
 * because every driver's form binds that same port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using udpconfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Opens FormMain as Program.Main does and drives it as a user does; UDP sockets on 127.0.0.1 play the chargers.
sealed class FormDriver : IDisposable
{
    public readonly FormMain Form = new FormMain();

    public FormDriver()
    {
        this.Form.Show();
        // The startup log line Waiting[0] marks the form as ready; PumpUntil fails after five
        // seconds otherwise.
        PumpUntil(() => this.Log.Contains("Waiting[0]"));
    }

    public static JObject Sample(string name)
    {
        // Sample files come from a stubs folder beside the test assembly, not from the current
        // directory.
        return JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", name)));
    }

    public T Find<T>(string name) where T : Control
    {
        // Nested controls are searched too; Single throws unless exactly one control has the name.
        return (T)this.Form.Controls.Find(name, true).Single();
    }

    public string Text(string name)
    {
        return this.Find<Control>(name).Text;
    }

    public bool Checked(string name)
    {
        Control c = this.Find<Control>(name);
        // Anything that is not a CheckBox is cast to RadioButton, so other control types throw.
        return c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked;
    }

    public void AssertTexts(params string[] namesAndTexts)
    {
        for (int i = 0; i < namesAndTexts.Length; i += 2)
        {
            // Both sides carry the name, so a failure shows which field differed, e.g.
            // textBoxserverPort=8080 against textBoxserverPort=9000; arguments must come in name,
            // text pairs.
            Assert.Equal(namesAndTexts[i] + "=" + namesAndTexts[i + 1], namesAndTexts[i] + "=" + this.Text(namesAndTexts[i]));
        }
    }

    // the names of the ticked check boxes and radio buttons inside a container
    public string Ticked(string container)
    {
        // Only direct children and the children of GroupBoxes one level down are looked at;
        // ordinal sorting makes the result independent of control order.
        return string.Join(",", this.Find<Control>(container).Controls.Cast<Control>()
            .SelectMany(c => c is GroupBox ? c.Controls.Cast<Control>() : new[] { c })
            .Where(c => (c as CheckBox)?.Checked == true || (c as RadioButton)?.Checked == true)
            .Select(c => c.Name).OrderBy(n => n, StringComparer.Ordinal));
    }

    public IpInputBox[] IpBoxes(string group)
    {
        // Only IpInputBoxes directly inside the group, in the group's control order.
        return this.Find<Control>(group).Controls.OfType<IpInputBox>().ToArray();
    }

    public IpInputBox RemoteIpBox
    {
        // The remote address box is the single IpInputBox placed directly on the form.
        get { return this.Form.Controls.OfType<IpInputBox>().Single(); }
    }

    public string Log
    {
        get { return this.Text("richTextBoxDebug"); }
    }

    public ListBox Chargers
    {
        get { return this.Find<ListBox>("listBoxChargers"); }
    }

    public static void Pump(int ms)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < ms)
        {
            // The test owns the form's UI thread, so queued messages, timers and control events
            // run only here.
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        }
    }

    public static void PumpUntil(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 5000)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        }
        // done is checked once more after the loop, so a condition met on the last pass still
        // passes.
        Assert.True(done(), "timed out");
    }

    // A charger announces itself (again, when given its socket) and the tool has taken the announcement.
    public UdpClient Announce(object json, UdpClient charger = null)
    {
        // Port 0 lets the system pick a free port, read back later with Port.
        charger = charger ?? new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        // Split gives one more piece than there are "Waiting[" entries, so the count rises by one
        // when the tool logs its next wait after the datagram.
        Func<int> waits = () => this.Log.Split(new[] { "Waiting[" }, StringSplitOptions.None).Length;
        int before = waits();
        byte[] data = Encoding.UTF8.GetBytes(json.ToString());
        charger.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, 23455));
        PumpUntil(() => waits() > before);
        return charger;
    }

    public static int Port(UdpClient charger)
    {
        return ((IPEndPoint)charger.Client.LocalEndPoint).Port;
    }

    public static JObject Receive(UdpClient charger)
    {
        PumpUntil(() => charger.Available > 0);
        IPEndPoint from = null;
        return JObject.Parse(Encoding.UTF8.GetString(charger.Receive(ref from)));
    }

    public static void AssertNothingSent(UdpClient charger)
    {
        // This only shows that nothing arrived within 100 ms.
        Pump(100);
        Assert.Equal(0, charger.Available);
    }

    // Clicks the button; a message box that opens is read, then answered with `answer` or closed. Returns its text or null.
    public string Press(string button, string answer = null)
    {
        string text = null;
        Timer timer = new Timer();
        timer.Interval = 20;
        // A Forms timer ticks on the UI thread, and PerformClick does not return while a modal box
        // is open, so these ticks are what find and answer it.
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != this.Form).ToList())
            {
                timer.Stop();
                // Mono's MessageBoxForm keeps the message in this field
                FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Without that field the window caption is read instead.
                text = field != null ? (string)field.GetValue(box) : box.Text;
                Button reply = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
                // With no answer given, or none matching a button, the box is simply closed.
                if (reply != null)
                    reply.PerformClick();
                else
                    box.Close();
            }
        };
        timer.Start();
        this.Find<Button>(button).PerformClick();
        timer.Dispose();
        // Stays null when no box opened during the click.
        return text;
    }

    public void AssertWarning(string line, bool warning = true)
    {
        RichTextBox log = this.Find<RichTextBox>("richTextBoxDebug");
        int at = log.Text.IndexOf(line);
        Assert.True(at >= 0, line);
        // Selecting the first occurrence exposes its colour and font; warnings are red and 14
        // point, and with warning false both must be absent.
        log.Select(at, line.Length);
        Assert.Equal(warning, log.SelectionColor.ToArgb() == System.Drawing.Color.Red.ToArgb());
        Assert.Equal(warning, log.SelectionFont.Size == 14);
    }

    public void Dispose()
    {
        this.Form.Close();
        Pump(50);
    }
}
