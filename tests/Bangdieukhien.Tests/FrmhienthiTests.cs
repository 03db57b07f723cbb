using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bangdieukhien.Tests
{
    public class FrmhienthiTests : IDisposable
    {
        readonly Board board = new Board();
        Frmhienthi form;

        public FrmhienthiTests()
        {
            Properties.Settings.Default.Reset();
            form = Open();
        }

        public void Dispose()
        {
            form.Close();
            board.Dispose();
        }

        static Frmhienthi Open()
        {
            var opened = new Frmhienthi();
            opened.Show();
            return opened;
        }

        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        void Click(string button) => Find<Button>(button).PerformClick();

        SerialPort ComPort => (SerialPort)typeof(Frmhienthi).GetField("ComPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        void Connect()
        {
            Find<ComboBox>("cmbPortName").Text = board.PanelPath;
            Click("btnConnect");
        }

        // Runs open, which shows a modal dialog, closes that dialog from a timer and hands it back.
        static Form Modal(Action open)
        {
            Form modal = null;
            using (var timer = new Timer { Interval = 100 })
            {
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

        static string MessageText(Action open)
        {
            Form box = Modal(open);
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void StartShowsPortsAndDefaultSettings()
        {
            Assert.Equal(SerialPort.GetPortNames(), Find<ComboBox>("cmbPortName").Items.Cast<string>());
            Assert.Equal("Chọn cổng COM", Find<ComboBox>("cmbPortName").Text);
            Assert.Equal("9600", Find<ComboBox>("cmbBaudRate").Text);
            Assert.Equal("8", Find<ComboBox>("cmbDataBit").Text);
            Assert.Equal("None", Find<ComboBox>("cmbParity").Text);
            Assert.Equal(200, Find<NumericUpDown>("nudDulieucan").Value);
            Assert.True(Find<RadioButton>("radString").Checked);
            Assert.False(Find<GroupBox>("groupBox3").Enabled);
            Assert.False(Find<GroupBox>("groupBox4").Enabled);
        }

        [Fact]
        public void ConnectOpensThePortAndErrorsLeaveConnect()
        {
            Assert.Equal("Bạn chưa chọn cổng COM", MessageText(() => Click("btnConnect")));
            Assert.Equal("Connect", Find<Button>("btnConnect").Text);
            Find<ComboBox>("cmbPortName").Text = board.PanelPath + ".missing";
            Assert.Equal("Could not open the COM port", MessageText(() => Click("btnConnect")));
            Assert.Equal("Connect", Find<Button>("btnConnect").Text);
        }
    }
}
