/*
 * Drives the Frmhienthi form end to end against a Board posing as the LED board. Each test gets
 * default settings, a new Board and a shown form from the constructor, and Dispose closes both.
 * Helpers find controls by name, read private fields by reflection, close modal dialogs from a
 * timer to learn their text, and raise the port's receive event by hand. Sent frames are checked
 * byte for byte with Board.Read. The assembly attribute turns off parallel runs, so only one form
 * and Board exist at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Bangdieukhien.Tests.Board;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bangdieukhien.Tests
{
    public class FrmhienthiTests : IDisposable
    {
        readonly Board board = new Board();
        Frmhienthi form;

        public FrmhienthiTests()
        {
            var settings = Properties.Settings.Default;                  // Mono's Reset() keeps the saved values
            foreach (SettingsProperty setting in settings.Properties)
                settings[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            // The form is created after the reset, so whatever it reads from settings at start is
            // the defaults.
            form = Open();
        }

        public void Dispose()
        {
            form.Close();
            board.Dispose();
        }

        /// <summary>
        /// Show, not ShowDialog, keeps the test thread free; the form's messages then run only
        /// inside DoEvents or a modal loop.
        /// </summary>
        static Frmhienthi Open()
        {
            var opened = new Frmhienthi();
            opened.Show();
            return opened;
        }

        /// <summary>
        /// Searches nested containers too; Single throws when the name matches no control or more
        /// than one.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// A misspelt name makes GetField return null, so GetValue then throws a
        /// NullReferenceException.
        /// </summary>
        T Field<T>(string name) => (T)typeof(Frmhienthi).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        SerialPort ComPort => Field<SerialPort>("ComPort");

        void Click(string button) => Find<Button>(button).PerformClick();

        /// <summary>
        /// The pty path is typed in, not picked, because the list holds only the machine's own
        /// ports.
        /// </summary>
        void Connect()
        {
            Find<ComboBox>("cmbPortName").Text = board.PanelPath;
            Click("btnConnect");
        }

        // Runs open, which shows a modal dialog, closes that dialog from a timer and hands it back.
        static Form Modal(Action open)
        {
            Form modal = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // open blocks until the dialog closes, so this handler runs inside the dialog's
                // message loop every 100 ms and closes the first modal form found; if open shows
                // no dialog, it returns at once and the result is null.
                timer.Tick += (s, e) =>
                {
                    modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    modal?.Close();
                };
                timer.Start();
                open();
            }
            return modal;
        }

        // Mono's message box keeps its text in a private field.
        static string MessageText(Action open)
        {
            Form box = Modal(open);
            // Reads the text from the box's non-public msgbox_text field; a null result from Modal
            // makes this throw.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        // Sends from the board and raises DataReceived on another thread as .NET does (Mono never raises it), waits for
        // that thread as SerialPort.Close does, then pumps the form's messages; txtData must change on this thread only.
        string Receive(params object[] data)
        {
            var bytes = Bytes(data);
            board.Write(bytes);
            // Waits up to 200 times 10 ms, 2 seconds, until every byte reached the form's port, so
            // the handler finds the whole message at once.
            for (int i = 0; i < 200 && ComPort.BytesToRead < bytes.Length; i++) Thread.Sleep(10);
            var args = typeof(SerialDataReceivedEventArgs).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance).Single()
                .Invoke(new object[] { SerialData.Chars });
            // Calls the non-public OnDataReceived on a new thread, which raises DataReceived for
            // the form's handler there.
            var raise = new Thread(() => typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(ComPort, new[] { args }));
            var ui = Thread.CurrentThread;
            bool elsewhere = false;
            // Set once any text change runs off the test thread, and |= keeps it set.
            EventHandler changed = (s, e) => elsewhere |= Thread.CurrentThread != ui;
            var txtData = Find<TextBox>("txtData");
            txtData.TextChanged += changed;
            raise.Start();
            // The test thread is blocked in Join, so a handler that waits on it, as Control.Invoke
            // does, cannot finish, and this fails after 2 seconds.
            Assert.True(raise.Join(2000));
            // About 100 ms of pumping lets updates posted with BeginInvoke run before the text is
            // read.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(10); }
            txtData.TextChanged -= changed;
            Assert.False(elsewhere);
            return txtData.Text;
        }

        // Clicks a button while a box it needs is wrong: the message shows and nothing is sent.
        void Refused(string button)
        {
            Assert.Equal("Bạn thiếu hoặc sai thông tin", MessageText(() => Click(button)));
            // Nothing may reach the board within 300 ms of the refusal.
            Assert.Empty(board.Read(1, 300));
        }

        // Clicks a Set button in the user frame, Fun 7, with 0x23 and 0x24 around the command.
        byte[] SendInUserFrame(string button, int count)
        {
            Connect();
            // Index 6 is Fun 7, whose frame bytes come from the two hex boxes below.
            Find<ComboBox>("cmbFun").SelectedIndex = 6;
            // "2z" is not hex, so the first click is refused; "23" then makes the frame 0x23 ...
            // 0x24.
            Find<TextBox>("txtFun7BDhientai").Text = "2z";
            Find<TextBox>("txtFun7KThientai").Text = "24";
            Refused(button);
            Find<TextBox>("txtFun7BDhientai").Text = "23";
            Click(button);
            return board.Read(count);
        }

        [Fact]
        public void StartShowsPortsAndDefaultSettings()
        {
            Assert.Equal(SerialPort.GetPortNames(), Find<ComboBox>("cmbPortName").Items.Cast<string>());
            Assert.Equal("Chọn cổng COM", Find<ComboBox>("cmbPortName").Text);
            Assert.Equal("9600", Find<ComboBox>("cmbBaudRate").Text);
            Assert.Equal("8", Find<ComboBox>("cmbDataBit").Text);
            Assert.Equal("None", Find<ComboBox>("cmbParity").Text);
            // The default period is 200; groupBox3 and groupBox4 start disabled, as Fun 7 is not
            // chosen in either list.
            Assert.Equal(200, Find<NumericUpDown>("nudDulieucan").Value);
            Assert.True(Find<RadioButton>("radString").Checked);
            Assert.False(Find<GroupBox>("groupBox3").Enabled);
            Assert.False(Find<GroupBox>("groupBox4").Enabled);
        }

        [Fact]
        public void SettingsSavedOnClosingShowAtTheNextStart()
        {
            var settings = new Dictionary<string, string>
            {
                ["cmbPortName"] = board.PanelPath, ["cmbBaudRate"] = "4800", ["cmbParity"] = "Even", ["cmbDataBit"] = "7",
                ["txtDulieucan"] = "$02W$03", ["txtBatDauChuoi"] = "02", ["txtKetThucChuoi"] = "03", ["txtViTriBatDauF7"] = "1",
                ["txtViTriKetThucF7"] = "5", ["txtFun7BDhientai"] = "23", ["txtFun7KThientai"] = "24",
            };
            // Text is set through Control, so combos, boxes and the port path are all filled
            // alike.
            foreach (var setting in settings) Find<Control>(setting.Key).Text = setting.Value;
            Find<NumericUpDown>("nudDulieucan").Value = 500;
            form.Close();
            // Reload drops the in-memory copy, so the next form sees only what closing saved.
            Properties.Settings.Default.Reload();
            form = Open();
            Assert.Equal(settings, settings.ToDictionary(s => s.Key, s => Find<Control>(s.Key).Text));
            Assert.Equal(500, Find<NumericUpDown>("nudDulieucan").Value);
        }

        [Fact]
        public void ConnectOpensThePortAndDisconnectClosesIt()
        {
            // With no port chosen, a message shows and the button keeps its Connect text.
            Assert.Equal("Bạn chưa chọn cổng COM", MessageText(() => Click("btnConnect")));
            Assert.Equal("Connect", Find<Button>("btnConnect").Text);
            // A path that does not exist fails to open, and the button stays Connect.
            Find<ComboBox>("cmbPortName").Text = board.PanelPath + ".missing";
            Assert.Equal("Could not open the COM port", MessageText(() => Click("btnConnect")));
            Assert.Equal("Connect", Find<Button>("btnConnect").Text);

            Find<ComboBox>("cmbBaudRate").Text = "19200";
            Connect();
            Assert.Equal("Disconnect", Find<Button>("btnConnect").Text);
            Assert.True(ComPort.IsOpen);
            // Baud comes from the combo; the other values are the defaults, 8 data bits, no parity
            // and one stop bit.
            Assert.Equal((board.PanelPath, 19200, 8, Parity.None, StopBits.One),
                (ComPort.PortName, ComPort.BaudRate, ComPort.DataBits, ComPort.Parity, ComPort.StopBits));
            Click("btnConnect");
            Assert.Equal("Connect", Find<Button>("btnConnect").Text);
            Assert.False(ComPort.IsOpen);
        }

        [Fact]
        public void PortSettingsChosenWhileConnectedApplyAndAnotherPortDisconnects()
        {
            Connect();
            // Changes made while connected reach the open port without closing it.
            Find<ComboBox>("cmbBaudRate").SelectedItem = "2400";
            Find<ComboBox>("cmbDataBit").SelectedItem = "7";
            Find<ComboBox>("cmbParity").SelectedItem = "Odd";
            Assert.True(ComPort.IsOpen);
            Assert.Equal((2400, 7, Parity.Odd), (ComPort.BaudRate, ComPort.DataBits, ComPort.Parity));

            var ports = Find<ComboBox>("cmbPortName");
            ports.Items.Add(board.PanelPath + "2");                     // as if the machine listed another port
            // Choosing another port closes the connection and the button goes back to Connect.
            ports.SelectedIndex = ports.Items.Count - 1;
            Assert.False(ComPort.IsOpen);
            Assert.Equal("Connect", Find<Button>("btnConnect").Text);
        }

        [Fact]
        public void SetBaudSendsSETBInTheChosenFrame()
        {
            Connect();
            Find<ComboBox>("cmbSetBaud").Text = "4800";
            Find<TextBox>("txtFun7BDhientai").Text = "23";
            Find<TextBox>("txtFun7KThientai").Text = "24";
            // Keys are cmbFun indexes: -1, nothing chosen, sends the Fun 1 frame 0A ... 0D; 2 is
            // Fun 3, 02 ... 03; 6 is Fun 7 with the typed bytes; 7 is Fun 8, FF ... FF.
            var frames = new Dictionary<int, byte[]>
            {
                [-1] = Bytes("\nSETB 4800\r"), [2] = Bytes(2, "SETB 4800", 3), [6] = Bytes(0x23, "SETB 4800", 0x24),
                [7] = Bytes(0xFF, "SETB 4800", 0xFF),
            };
            foreach (var frame in frames)
            {
                Find<ComboBox>("cmbFun").SelectedIndex = frame.Key;
                Click("btnSetBaud");
                Assert.Equal(frame.Value, board.Read(frame.Value.Length));
            }
            Find<ComboBox>("cmbFun").SelectedIndex = 6;
            // A bad end byte for the current frame refuses the command.
            Find<TextBox>("txtFun7KThientai").Text = "zz";
            Refused("btnSetBaud");
        }

        [Fact]
        public void SetFunSendsSETFAndForFun7ItsBytesAndPositions()
        {
            Connect();
            var setfun = Find<ComboBox>("cmbSetfun");
            setfun.SelectedIndex = 2;
            Click("btnSetFun");
            // Index 2 sends SETF 3; 8 bytes are 0A, six chars and 0D.
            Assert.Equal(Bytes("\nSETF 3\r"), board.Read(8));

            setfun.SelectedIndex = 6;
            Find<TextBox>("txtBatDauChuoi").Text = "02";
            Find<TextBox>("txtKetThucChuoi").Text = "0D";
            Find<TextBox>("txtViTriBatDauF7").Text = "1";
            Find<TextBox>("txtViTriKetThucF7").Text = "5";
            Click("btnSetFun");
            // Fun 7 adds its start and end bytes parsed from hex, then both positions as digits: 1
            // + 6 + 2 + 2 + 1 = 12 bytes.
            Assert.Equal(Bytes("\nSETF 7", 2, 0x0D, "15\r"), board.Read(12));

            Find<ComboBox>("cmbFun").SelectedIndex = 6;
            Find<TextBox>("txtFun7KThientai").Text = "24";
            // Each wrong value is tried alone and the right one put back, so every refusal comes
            // from that box only: an empty, three-digit or non-digit end position, a non-hex end
            // byte, or an empty start byte for the current frame.
            foreach (var (box, wrong) in new[] { ("txtViTriKetThucF7", ""), ("txtViTriKetThucF7", "123"), ("txtViTriKetThucF7", "x"),
                ("txtKetThucChuoi", "zz"), ("txtFun7BDhientai", "") })
            {
                var right = Find<TextBox>(box).Text;
                Find<TextBox>(box).Text = wrong;
                Refused("btnSetFun");
                Find<TextBox>(box).Text = right;
            }
        }

        [Fact]
        public void SetFontSendsSETS()
        {
            Find<ComboBox>("cmbSetFont").Text = "2";
            // 8 bytes: 0x23, the six chars of SETS 2, then 0x24.
            Assert.Equal(Bytes(0x23, "SETS 2", 0x24), SendInUserFrame("btnSetFont", 8));
        }

        [Fact]
        public void SetLightSendsSETLWithTheLevel()
        {
            Find<ComboBox>("cmbSetLight").SelectedItem = "70%";
            // 70% is sent as level 2.
            Assert.Equal(Bytes(0x23, "SETL 2", 0x24), SendInUserFrame("btnSetLight", 8));
        }

        [Fact]
        public void SetNamesSendSETN1AndSETN2()
        {
            Find<TextBox>("txtname1").Text = "CAN 1";
            Find<TextBox>("txtname2").Text = "CAN 2";
            // 13 bytes: the two frame bytes around the eleven chars of SETN1 CAN 1.
            Assert.Equal(Bytes(0x23, "SETN1 CAN 1", 0x24), SendInUserFrame("btnSetName1", 13));
            Find<TextBox>("txtFun7KThientai").Text = "zz";
            // Name 2 checks the frame bytes as well and is refused while the end byte is not hex.
            Refused("btnSetName2");
            Find<TextBox>("txtFun7KThientai").Text = "24";
            Click("btnSetName2");
            Assert.Equal(Bytes(0x23, "SETN2 CAN 2", 0x24), board.Read(13));
        }

        [Fact]
        public void ChoosingFun7EnablesItsBoxes()
        {
            foreach (var (list, boxes) in new[] { ("cmbSetfun", "groupBox3"), ("cmbFun", "groupBox4") })
            {
                Find<ComboBox>(list).SelectedIndex = 6;
                Assert.True(Find<GroupBox>(boxes).Enabled);
                // Index 6, Fun 7, enables the list's group and index 7 disables it again, for each
                // of the two lists.
                Find<ComboBox>(list).SelectedIndex = 7;
                Assert.False(Find<GroupBox>(boxes).Enabled);
            }
        }

        [Fact]
        public void ReceivedDataShowsAsStringOrHexAndXoaClearsIt()
        {
            Connect();
            var data = Find<TextBox>("txtData");
            Assert.Equal("W1", Receive("W1"));
            data.Text = new string('x', 1000);
            // The caret is expected at the end after the text is set.
            Assert.Equal(1000, data.SelectionStart);
            // Received data replaces the 1000 chars rather than adding to them.
            Assert.Equal("W1", Receive("W1"));

            Find<RadioButton>("radHex").Checked = true;
            Click("btnxoa");
            Assert.Equal("", data.Text);
            // In HEX mode each byte shows as two capital hex digits and a space; 0xC8 shows the
            // byte is kept as it came, not read as text.
            Assert.Equal("57 31 C8 ", Receive("W1", 0xC8));
        }

        [Fact]
        public void SimulatedSignalGoesOutEveryPeriodUntilUnticked()
        {
            // $02 and $03 become single bytes and $$ becomes one $, so the signal is the 12 bytes
            // 02, "W 12.5 US$", 03.
            Find<TextBox>("txtDulieucan").Text = "$02W 12.5 US$$03";
            Find<NumericUpDown>("nudDulieucan").Value = 50;
            var tick = Find<CheckBox>("checkBox1");
            tick.Checked = true;
            // The tick is set before connecting, and sending still starts once the port opens.
            Connect();
            var signal = Bytes(2, "W 12.5 US$", 3);
            // 24 bytes are two whole signals; Take trims any third one that arrived in the same
            // read.
            Assert.Equal(signal.Concat(signal), board.Read(24).Take(24));

            tick.Checked = false;
            board.Read(100, 300);                                        // what was already on its way
            // After unticking, nothing more goes out.
            Assert.Empty(board.Read(1, 300));
            tick.Checked = true;
            Assert.Equal(signal, board.Read(12).Take(12));
            Click("btnConnect");
            // Disconnecting stops the timer even while the box stays ticked.
            Assert.False(Field<System.Windows.Forms.Timer>("timer1").Enabled);
        }

        [Fact]
        public void HuongdansudungOpensTheGuideAsADialog()
        {
            var guide = Assert.IsType<Frmhuongdan>(Modal(() => Click("btnHuongdansudung")));
            // The dialog is a Frmhuongdan, and its guide text names SETN2.
            Assert.Contains("SETN2", guide.Controls.Find("txtHuongdan", false).Single().Text);
        }
    }
}
