/*
 * Sends configuration commands to a serial device and shows what comes back. The user picks port
 * settings and a framing mode, and each Set button builds one command (SETB, SETS, SETF, SETN1,
 * SETN2 or SETL) and wraps it in that mode's start and end markers. The receive handler shows
 * incoming data in txtData as plain text or as spaced hex pairs, and hands the work to the UI
 * thread with BeginInvoke. A timer, started through checkBox1, keeps sending the text of
 * txtDulieucan while the port is open. Every handler shares the one ComPort field, and nothing is
 * written until connect has opened it, because each writer checks IsOpen first. Settings are
 * restored on Load and saved on FormClosing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
namespace Bangdieukhien
{
    public partial class Frmhienthi : Form
    {
               
        /// <summary>
        /// The port every handler reads from and writes to. It is created here, separate from the
        /// designer's serialPort1, and gets its name, baud rate, parity and data bits in connect
        /// and in the combo box handlers.
        /// </summary>
        SerialPort ComPort = new SerialPort();
        /// <summary>
        /// Holds the last chunk read in String mode. It is assigned on the serial event thread and
        /// then passed to SetText.
        /// </summary>
        private string InputData = String.Empty;
        /// <summary>
        /// Matches SetText so that SetText can queue itself onto the UI thread with BeginInvoke
        /// when it is called from the serial event thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
        public Frmhienthi()
        {
            // The designer controls must exist before Load and the event handlers touch them, so
            // InitializeComponent has to come first.
            InitializeComponent();            
            // Sets a one-second limit on blocking reads. The receive paths below only read bytes
            // that are already buffered (ReadExisting, or Read sized by BytesToRead).
            ComPort.ReadTimeout = 1000;            
            // The handler is attached once, here, not in connect, so disconnecting and
            // reconnecting never attaches it a second time.
            ComPort.DataReceived += new SerialDataReceivedEventHandler(DataReceive);
        }
        //Load from
        private void Frmhienthi_Load(object sender, EventArgs e)
        {            
            // Lists the serial ports present when the form loads. Ports plugged in later do not
            // appear, because the list is not refreshed.
            updatePorts();
            // Starts in String receive mode, so DataReceive takes the ReadExisting path until the
            // user picks HEX.
            radString.Checked = true;
            // The read-side user-marker fields stay disabled until cmbFun_SelectedIndexChanged
            // sees index 6.
            groupBox4.Enabled = false;
            // The write-side Fun 7 fields stay disabled until cmbSetfun_SelectedIndexChanged sees
            // index 6.
            groupBox3.Enabled = false;
            // Restores the values saved by Frmhienthi_FormClosing. The empty catch swallows any
            // failure, so fields assigned before a throw keep their restored values and the later
            // fields keep their designer defaults.
            try
            {
                // The saved decimal must fall inside nudDulieucan's range of 10 to 10000, or the
                // assignment throws and the restore stops here.
                nudDulieucan.Value = Properties.Settings.Default.NumericUpDown;
                txtDulieucan.Text = Properties.Settings.Default.TextBox;
                // Assigning Text restores the saved port even if it is not in the list that
                // updatePorts just built.
                cmbPortName.Text = Properties.Settings.Default.cmbPortName;
                cmbBaudRate.Text = Properties.Settings.Default.cmbBaudRate;
                cmbParity.Text = Properties.Settings.Default.cmbParity;
                cmbDataBit.Text = Properties.Settings.Default.cmbDataBit;
                txtBatDauChuoi.Text = Properties.Settings.Default.txtBatDauChuoi;
                txtKetThucChuoi.Text = Properties.Settings.Default.txtKetThucChuoi;
                txtViTriBatDauF7.Text = Properties.Settings.Default.txtViTriBatDauF7;
                txtViTriKetThucF7.Text = Properties.Settings.Default.txtViTriKetThucF7;
                txtFun7BDhientai.Text = Properties.Settings.Default.txtFun7BDhientai;
                txtFun7KThientai.Text = Properties.Settings.Default.txtFun7KThientai;
            }
            catch { }
            
        }
        
        //Tự động update
        void updatePorts()
        {
            // Gets the system's current port names; an empty array adds nothing to the combo box.
            string[] ports = SerialPort.GetPortNames();
            //Add ports to combobox
            foreach (string port in ports)
                cmbPortName.Items.Add(port);
        }
      
        /// <summary>
        /// Opens ComPort with the settings shown in the combo boxes. The button caption changes to
        /// Disconnect only if the port really opened.
        /// </summary>
        void connect()
        {
            // Set by any of the three expected open failures, so that one message box covers all
            // of them.
            Boolean ErrorOccurred = false;
            // The placeholder text means no port was chosen, so the method warns and leaves the
            // port unconfigured and closed.
            if (cmbPortName.Text == "Chọn cổng COM") { MessageBox.Show(this, "Bạn chưa chọn cổng COM"); }
            else
            {
                //Properties of COM port 
                ComPort.PortName = cmbPortName.Text;
                // The baud, parity and data-bit conversions run outside the try, so text that does
                // not parse throws here rather than showing the COM error dialog.
                ComPort.BaudRate = int.Parse(cmbBaudRate.Text);                
                // Enum.Parse needs a Parity member name such as None, Odd or Even, which are the
                // combo box items.
                ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), cmbParity.Text);
                ComPort.DataBits = int.Parse(cmbDataBit.Text);
                // Stop bits are always one; the form has no control for them.
                ComPort.StopBits = StopBits.One;
                //Open
                try { ComPort.Open(); }
                catch (UnauthorizedAccessException) { ErrorOccurred = true; }
                catch (System.IO.IOException) { ErrorOccurred = true; }
                catch (ArgumentException) { ErrorOccurred = true; }

                // The dialog appears only for the three exception types caught above; other
                // exceptions from Open are not caught here.
                if (ErrorOccurred) { MessageBox.Show(this, "Could not open the COM port", "COM Port unavailable", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                // IsOpen is checked again rather than relying on the error flag, so the caption
                // only changes after a successful Open.
                if (ComPort.IsOpen) { btnConnect.Text = "Disconnect"; }
            }
        }

        //Ngắt kết nối
        void disconnect()
        {
            // Closes the port. The receive handler and the writers then see IsOpen as false, and
            // every Set button does nothing until the port is reconnected.
            ComPort.Close();
            btnConnect.Text = "Connect";
        }

        //Button Connect 
        private void btnConnect_Click(object sender, EventArgs e)
        {
            //Disconnect
            if (ComPort.IsOpen)
            {
                // The timer is stopped before the port closes, so the next tick does not send and
                // the simulation resumes only on reconnect.
                timer1.Stop();
                disconnect(); 
            }
            //Connect
            else
            {                
                // connect can fail quietly (no port chosen) or with a dialog; in either case the
                // timer may still start below, but timer1_Tick checks IsOpen and sends nothing
                // while the port is closed.
                connect();
                if(checkBox1.Checked==true) 
                {
                    // Reads the period from nudDulieucan in milliseconds, 10 to 10000, for example
                    // 200 ms gives five sends per second.
                    timer1.Interval = Convert.ToInt32(nudDulieucan.Value);
                    timer1.Start();
                }
                else {
                    timer1.Stop();
                }
            }
        }
        //Set Baud         
        private void btnSetBaud_Click(object sender, EventArgs e)
        {
            // The framing mode comes from cmbFun. Index -1 (nothing selected) is handled like
            // index 0 by the switch below.
            int getfun = cmbFun.SelectedIndex;
            
            // Start and end marker characters with codes 2 and 3, used by modes 1 and 2.
            char start = (char)2;
            char end = (char)3;
            // A one-byte buffer holding 255, written before and after the command in mode 7.
            byte[] ff = new byte[1];
            ff[0] = 255;
            // Mode 6 needs its two marker bytes; they are filled only after the validation below
            // passes.
            byte[] user = new byte[2];
            // In mode 6 the user's marker text is checked before anything is sent. The check runs
            // even when the port is closed, so a bad entry is reported either way.
            if (getfun == 6)                                            //fun 7 ghi dữ liệu user
            {
                // Each marker must be one or two hex digits, so Convert.ToByte below cannot
                // overflow or fail; for example "0D" gives 13 and "ff" gives 255.
                if (txtFun7BDhientai.Text.Length == 0 || txtFun7KThientai.Text.Length == 0
                    || txtFun7KThientai.Text.Length > 2 || txtFun7BDhientai.Text.Length > 2
                    || !txtFun7BDhientai.Text.All(Uri.IsHexDigit) || !txtFun7KThientai.Text.All(Uri.IsHexDigit))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    // Parses as base 16. A single digit such as "A" gives 10.
                    user[0] = Convert.ToByte(txtFun7BDhientai.Text, 16);
                    user[1] = Convert.ToByte(txtFun7KThientai.Text, 16);
                }
            }
            // With the port closed nothing is written and no message is shown.
            if (ComPort.IsOpen)
            {
                switch (getfun)
                {
                    case -1:
                    case 0:
                        
                        // Mode 0: newline prefix and carriage-return suffix, for example "\nSETB
                        // 9600\r" when 9600 is chosen.
                        ComPort.Write("\n" + "SETB " + cmbSetBaud.Text + "\r");
                        break;
                    case 1:
                        
                        // The char start joins the string through +, giving code 2, then "SETB
                        // 9600\r".
                        ComPort.Write(start + "SETB " + cmbSetBaud.Text + "\r");
                        break;
                    case 2:
                        
                        // Mode 2 frames the command with codes 2 and 3, one on each side.
                        ComPort.Write(start + "SETB " + cmbSetBaud.Text + end);
                        break;
                    case 3:
                        
                        ComPort.Write("=" + "SETB " + cmbSetBaud.Text + "=");
                        break;
                    case 4:
                       
                        // Mode 4 uses a carriage return on both sides.
                        ComPort.Write("\r" + "SETB " + cmbSetBaud.Text + "\r");
                        break;
                    case 5:
                        
                        // Mode 5 sends exactly the same frame as mode 0.
                        ComPort.Write("\n" + "SETB " + cmbSetBaud.Text + "\r");
                        break;
                    case 6:
                        
                        //Kiểm tra giá trị nhập vào phần fun 7
                        if (txtFun7BDhientai.Text.Length == 0)
                        {
                            break;
                        }
                        if (txtFun7KThientai.Text.Length == 0)
                        {
                            break;
                        }
                        // Mode 6 writes three pieces in order: the user start byte, the ASCII
                        // command text, and then the user end byte. Byte arrays are used so that
                        // values such as 255 go out as single raw bytes.
                        ComPort.Write(user, 0, 1);                                 //string phải có + hoặc string.concat
                        ComPort.Write("SETB " + cmbSetBaud.Text);
                        ComPort.Write(user, 1, 1);
                        break;
                    case 7:
                        
                        // Mode 7 puts the byte 255 on each side of the command, written from the
                        // byte array rather than as a string character.
                        ComPort.Write(ff, 0, 1);
                        ComPort.Write("SETB " + cmbSetBaud.Text);
                        ComPort.Write(ff, 0, 1);
                        break;
                    default:
                        break;
                }
            }
        }
        //Hien thi groupbox 3 nếu người dùng chọn fun 7
        private void cmbSetfun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 6 (Fun 7) enables the Fun 7 fields in groupBox3 that btnSetFun_Click
            // reads. Every other index, including -1, disables them.
            int setfun = cmbSetfun.SelectedIndex;
           // Phần fun cho Set
            switch (setfun)
            {
                case 0:
                        groupBox3.Enabled = false;
                    break;
                case 1:
                        groupBox3.Enabled = false;
                    break;
                case 2:
                        groupBox3.Enabled = false;
                    break;
                case 3:
                        groupBox3.Enabled = false;
                    break;
                case 4:
                        groupBox3.Enabled = false;
                    break;
                case 5:
                    groupBox3.Enabled = false;
                    break;
                case 6:
                        groupBox3.Enabled = true;
                    break;
                case 7:
                        groupBox3.Enabled = false;
                    break;
                default:
                    groupBox3.Enabled = false;
                    break;
            }
        }
        //Hiển thị groupbox 4 nếu chọn fun 7
        private void cmbFun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 6 enables groupBox4, the user start and end markers that every Set button
            // uses as framing in mode 6.
            int getfun = cmbFun.SelectedIndex;
            switch (getfun)
            {
                case 0:
                    
                    groupBox4.Enabled = false;                    
                    break;
                case 1:
                    
                    groupBox4.Enabled =false;                    
                    break;
                case 2:
                   
                    groupBox4.Enabled = false;                    
                    break;
                case 3:
                    
                    groupBox4.Enabled = false;                    
                    break;
                case 4:
                    
                    groupBox4.Enabled = false;                    
                    break;
                case 5:
                   
                    groupBox4.Enabled =false;                    
                    break;
                case 6:
                   
                    groupBox4.Enabled = true;                    
                    break;
                case 7:
                    
                    groupBox4.Enabled = false;                    
                    break;
                default:
                    groupBox4.Enabled = false;
                    break;
            }
        }
        //Button set font
        private void btnSetFont_Click(object sender, EventArgs e)
        {
            // Builds the SETS command from cmbSetFont.Text and frames it with the same per-mode
            // rules as btnSetBaud_Click.
            int getfun = cmbFun.SelectedIndex;
            char start = (char)2;
            char end = (char)3;
            byte[] ff = new byte[1];
            ff[0] = 255;
            byte[] user = new byte[2];
            // Same marker check as in btnSetBaud_Click. An invalid entry stops the click before
            // anything is sent.
            if (getfun == 6)                                            //fun 7 ghi dữ liệu user
            {
                if (txtFun7BDhientai.Text.Length == 0 || txtFun7KThientai.Text.Length == 0
                    || txtFun7KThientai.Text.Length > 2 || txtFun7BDhientai.Text.Length > 2
                    || !txtFun7BDhientai.Text.All(Uri.IsHexDigit) || !txtFun7KThientai.Text.All(Uri.IsHexDigit))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    user[0] = Convert.ToByte(txtFun7BDhientai.Text, 16);
                    user[1] = Convert.ToByte(txtFun7KThientai.Text, 16);
                }
            }
            if (ComPort.IsOpen)
            {
                switch (getfun)
                {
                    case -1:
                    case 0:
                        
                        // For example, font "2" in mode 0 sends "\nSETS 2\r". An empty font combo
                        // sends "SETS " with nothing after it.
                        ComPort.Write("\n" + "SETS " + cmbSetFont.Text + "\r");
                        break;
                    case 1:
                        
                        ComPort.Write(start + "SETS " + cmbSetFont.Text + "\r");
                        break;
                    case 2:
                        
                        ComPort.Write(start + "SETS " + cmbSetFont.Text + end);
                        break;
                    case 3:
                        
                        ComPort.Write("=" + "SETS " + cmbSetFont.Text + "=");
                        break;
                    case 4:
                        
                        ComPort.Write("\r" + "SETS " + cmbSetFont.Text + "\r");
                        break;
                    case 5:
                        
                        ComPort.Write("\n" + "SETS " + cmbSetFont.Text + "\r");
                        break;
                    case 6:
                        
                        if (txtFun7BDhientai.Text == "") { break; }
                        if (txtFun7KThientai.Text == "") { break; }
                        // The user start byte, then the command, then the user end byte, in this
                        // order.
                        ComPort.Write(user, 0, 1);                                     //string phải có + hoặc string.concat
                        ComPort.Write("SETS " + cmbSetFont.Text);
                        ComPort.Write(user, 1, 1);
                        break;
                    case 7:
                        
                        ComPort.Write(ff, 0, 1);
                        ComPort.Write("SETS " + cmbSetFont.Text);
                        ComPort.Write(ff, 0, 1);
                        break;
                    default:
                        break;
                }
            }
        }
        //Button set fun
        private void btnSetFun_Click(object sender, EventArgs e)
        {
            // cmbSetfun picks the function number to send, and cmbFun picks the framing used to
            // send it; the two are independent.
            int setfun = cmbSetfun.SelectedIndex;
            int getfun = cmbFun.SelectedIndex;
            char start = (char)2;
            char end = (char)3;
            byte[] ff = new byte[1];
            // The two Fun 7 marker bytes, parsed from hex text.
            byte[] subUser = new byte[2];         //Chọn dài bao nhiêu
            // The two Fun 7 positions as integers, before they are turned into bytes.
            int[] asciisubUser = new int[2];       //Giá trị chuyển sang dạng int
            byte[] asciisubUserToHex = new byte[2];   //Giá trị chuyển sang dạng byte
            ff[0] = 255;
            // Turns the zero-based index into the function number sent, so index 6 becomes 7 and
            // no selection (-1) becomes 0, which sends "SETF 0".
            var fun = setfun + 1;
            
            byte[] user = new byte[2];
            // Only function 7 carries extra data. The markers must be one or two hex digits, and
            // the positions must be one or two characters that int.TryParse accepts.
            if (fun == 7)                                            //fun 7 ghi dữ liệu user
            {
                if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0 ||
                   txtViTriBatDauF7.Text.Length == 0 || txtViTriKetThucF7.Text.Length == 0 || txtBatDauChuoi.Text.Length > 2 ||
                   txtKetThucChuoi.Text.Length > 2 || txtViTriBatDauF7.Text.Length > 2 ||
                   txtViTriKetThucF7.Text.Length > 2 || !txtBatDauChuoi.Text.All(Uri.IsHexDigit) || !txtKetThucChuoi.Text.All(Uri.IsHexDigit) ||
                   !int.TryParse(txtViTriBatDauF7.Text, out _) || !int.TryParse(txtViTriKetThucF7.Text, out _))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    // For example "02" gives 2 and "0D" gives 13.
                    subUser[0] = Convert.ToByte(txtBatDauChuoi.Text, 16);
                    subUser[1] = Convert.ToByte(txtKetThucChuoi.Text, 16);
                    asciisubUser[0] = int.Parse(txtViTriBatDauF7.Text);
                    asciisubUser[1] = int.Parse(txtViTriKetThucF7.Text);
                    // Adds 48 to each position; for example 3 becomes 51 and 12 becomes 60.
                    // Two-character input allows -9 to 99, which gives 39 to 147, so the byte cast
                    // never wraps.
                    asciisubUser[0] = asciisubUser[0] + 48;
                    asciisubUser[1] = asciisubUser[1] + 48;
                    asciisubUserToHex[0] = (byte)asciisubUser[0];
                    asciisubUserToHex[1] = (byte)asciisubUser[1];
                }
            }
            // The framing markers for mode 6 are checked separately from the Fun 7 payload, and
            // either check failing stops the click.
            if (getfun == 6)                                            //fun 7 đọc dữ liệu user
            {
                if (txtFun7BDhientai.Text.Length == 0 || txtFun7KThientai.Text.Length == 0
                    || txtFun7KThientai.Text.Length > 2 || txtFun7BDhientai.Text.Length > 2
                    || !txtFun7BDhientai.Text.All(Uri.IsHexDigit) || !txtFun7KThientai.Text.All(Uri.IsHexDigit))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    user[0] = Convert.ToByte(txtFun7BDhientai.Text, 16);
                    user[1] = Convert.ToByte(txtFun7KThientai.Text, 16);
                }
            }
            if (ComPort.IsOpen)
            {                
                switch (getfun)
                {
                    case -1:
                    case 0:
                        // Function 7 writes a header, then four raw bytes (two markers, two
                        // positions), then the trailer. Any other function sends just the number
                        // inside the frame.
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            // The number is added to the string, for example "\nSETF 7".
                            ComPort.Write("\n" + "SETF " + fun);
                            // Both markers go out as raw bytes, so values above 127 are sent
                            // unchanged.
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write("\r");
                        }
                        else
                        {
                            ComPort.Write("\n" + "SETF " + fun + "\r");
                        }
                        break;
                    case 1:
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            // For example, markers 02 and 0D with positions 3 and 8 send code 2,
                            // "SETF 7", bytes 2 and 13, bytes 51 and 56, then "\r".
                            ComPort.Write(start + "SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write("\r");
                        }
                        else
                        {
                            ComPort.Write(start + "SETF " + fun + "\r");
                        }
                        break;
                    case 2:
                       
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            ComPort.Write(start + "SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            // Write has no single-char overload, so the empty string turns the end
                            // char into a one-character string.
                            ComPort.Write("" + end);
                        }
                        else
                        {
                            ComPort.Write(start + "SETF " + fun + end);
                        }
                        break;
                    case 3:
                       
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            // In mode 3 the function 7 payload sits between two '=' characters.
                            ComPort.Write("=" + "SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write("=");
                        }
                        else
                        {
                            ComPort.Write("=" + "SETF " + fun + "=");
                        }
                        break;
                    case 4:                       
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            ComPort.Write("\r" + "SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write("\r");
                        }
                        else
                        {
                            ComPort.Write("\r" + "SETF " + fun + "\r");
                        }
                        break;
                    case 5:                       
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            ComPort.Write("\n" + "SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write("\r");
                        }
                        else
                        {
                            ComPort.Write("\n" + "SETF " + fun + "\r");
                        }
                        break;
                    case 6:
                        
                        // Mode 6 needs both user markers before anything is written.
                        if (txtFun7BDhientai.Text.Length == 0) { break; }
                        if (txtFun7KThientai.Text.Length == 0) { break; }
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            // The user start byte, "SETF 7", the four payload bytes, then the user
                            // end byte, in this exact order.
                            ComPort.Write(user, 0, 1);
                            ComPort.Write("SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write(user, 1, 1);
                        }
                        else
                        {
                            // For functions other than 7 only the command text goes between the
                            // user bytes.
                            ComPort.Write(user, 0, 1);
                            ComPort.Write("SETF " + fun);
                            ComPort.Write(user, 1, 1);
                        }
                        break;
                    case 7:                        
                        if (fun == 7)
                        {
                            if (txtBatDauChuoi.Text.Length == 0 || txtKetThucChuoi.Text.Length == 0
                                    || txtViTriBatDauF7.Text.Length == 0) { break; }
                            if (txtViTriKetThucF7.Text.Length == 0) { break; }
                            // In mode 7 the byte 255 also wraps the function 7 payload.
                            ComPort.Write(ff, 0, 1);
                            ComPort.Write("SETF " + fun);
                            ComPort.Write(subUser, 0, 2);
                            ComPort.Write(asciisubUserToHex, 0, 2);
                            ComPort.Write(ff, 0, 1);
                        }
                        else
                        {
                            ComPort.Write(ff, 0, 1);
                            ComPort.Write("SETF " + fun);
                            ComPort.Write(ff, 0, 1);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Hooked to the light combo's selection change but does nothing; the level is read only
        /// when Set Light is clicked.
        /// </summary>
        private void cmbSetLight_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hooked to txtname1 changes but does nothing; the name is read only when Set Name 1 is
        /// clicked.
        /// </summary>
        private void txtname1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hooked to txtname2 changes but does nothing; the name is read only when Set Name 2 is
        /// clicked.
        /// </summary>
        private void txtname2_TextChanged(object sender, EventArgs e)
        {
        }

        //Nhận dữ liệu
        private void DataReceive(object obj, SerialDataReceivedEventArgs e)                      // Waiting for the response from COM port                       
        {
            // Runs on the serial port's event thread, not the UI thread, so every change to a
            // control must be handed to the UI thread.
            if (radString.Checked)                                                              // Mode receive String checked
            {
                // Takes everything currently buffered as text. One event may carry part of a
                // message or several messages.
                InputData = ComPort.ReadExisting();                                             // Read the data from serial
                if (InputData != String.Empty)                                                  // If string is not empty 
                {
                    // SetText marshals to the UI thread itself, so it is safe to call from here.
                    SetText(InputData);                                                         // Call the SetText function with updated 
                }
            }
            // Checked separately rather than with else, so the radio buttons decide the mode;
            // since the two are exclusive, only one branch runs.
            if (radHex.Checked)                                                                 // Mode Receive Hex checked
            {
                // Lookup table indexed by nibble value 0 to 15; each entry is cast to char to form
                // one digit of the output.
                int[] hexDigits = { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46 };
                char[] hexArray = new char[3];
                // The buffer is sized to what is already waiting, so the Read below does not wait
                // for more data.
                byte[] receivedBytes = new byte[ComPort.BytesToRead];
                ComPort.Read(receivedBytes, 0, receivedBytes.Length);                           // Read the data from serial

                
                int highNibble;
                int lowNibble;
                // The bytes were read on this thread, but the text box is updated on the UI
                // thread. BeginInvoke queues the work without blocking the serial thread.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < receivedBytes.Length; i++)
                    {
                        System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                        // Splits a byte into two 4-bit halves; for example 171 gives 171/16 = 10
                        // and 171%16 = 11, which index the table.
                        highNibble = receivedBytes[i] / 16;
                        lowNibble = receivedBytes[i] % 16;
                        hexArray[0] = (char)hexDigits[highNibble];
                        hexArray[1] = (char)hexDigits[lowNibble];
                        // Each byte becomes three characters, two digits and a space, so 1000
                        // characters hold about 333 bytes.
                        hexArray[2] = ' ';
                        string hexString = new string(hexArray);
                        txtData.AppendText(hexString);
                    }

                    // The check runs after appending the whole chunk, so the box clears once it
                    // reaches 1000 characters and starts empty for the next chunk.
                    if (txtData.Text.Length >= 1000)
                    {
                        txtData.Clear();
                    }
                });
            }
        }
        /// <summary>
        /// Shows received text. When called off the UI thread it requeues itself on the UI thread
        /// and returns, and the second call then does the update.
        /// </summary>
        private void SetText(string text)                                                       // Asign data to text box txtData
        {
            if (this.txtData.InvokeRequired)                                                    // InvokeRequired is true when called from another thread
            {
                // BeginInvoke does not wait, so the serial thread never blocks on the UI.
                this.BeginInvoke(new SetTextCallback(SetText), new object[] { text });          // Invoke to function SetText
            }
            else
            {
                string[] checkLines = txtData.Lines;
                int checkCount = checkLines.Length;
                // The limit is checked before appending, so the box is emptied once it holds 100
                // lines or 1000 characters and the new text starts fresh.
                if (checkCount >= 100 || txtData.Text.Length >= 1000)                           // Khi dữ liệu >= 100 || text.Length >= 1000;
                {
                    txtData.Clear();                                                            // Clear data
                }
                txtData.AppendText(text);                                                       // Hiển thị dữ liệu

            }
        }
        //Button Xóa
        private void btnxoa_Click(object sender, EventArgs e)
        {
            // Clears the display only; nothing is sent and the port is not touched.
            txtData.Clear();
        }
        //Button set name 1
        private void btnSetName1_Click(object sender, EventArgs e)
        {
            // Builds the SETN1 command from txtname1.Text and sends it with the framing chosen in
            // cmbFun.
            int getfun = cmbFun.SelectedIndex;
            char start = (char)2;
            char end = (char)3;
            byte[] ff = new byte[1];
            ff[0] = 255;
            byte[] user = new byte[2];
            if (getfun == 6)                                                    //fun 7 ghi dữ liệu user
            {
                if (txtFun7BDhientai.Text.Length == 0 || txtFun7KThientai.Text.Length == 0
                    || txtFun7KThientai.Text.Length > 2 || txtFun7BDhientai.Text.Length > 2
                    || !txtFun7BDhientai.Text.All(Uri.IsHexDigit) || !txtFun7KThientai.Text.All(Uri.IsHexDigit))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    user[0] = Convert.ToByte(txtFun7BDhientai.Text, 16);
                    user[1] = Convert.ToByte(txtFun7KThientai.Text, 16);
                }
            }
            if (ComPort.IsOpen)
            {
                switch (getfun)
                {
                    case -1:
                    case 0:
                        
                        // For example, name "A1" in mode 0 sends "\nSETN1 A1\r". The name is sent
                        // as typed, with no length or character check.
                        ComPort.Write("\n" + "SETN1 " + txtname1.Text + "\r");
                        break;
                    case 1:
                        
                        ComPort.Write(start + "SETN1 " + txtname1.Text + "\r");
                        break;
                    case 2:
                       
                        ComPort.Write(start + "SETN1 " + txtname1.Text + end);
                        break;
                    case 3:
                        
                        ComPort.Write("=" + "SETN1 " + txtname1.Text + "=");
                        break;
                    case 4:
                       
                        ComPort.Write("\r" + "SETN1 " + txtname1.Text + "\r");
                        break;
                    case 5:
                        
                        ComPort.Write("\n" + "SETN1 " + txtname1.Text + "\r");
                        break;
                    case 6:
                       
                        if (txtFun7BDhientai.Text == "") { break; }
                        if (txtFun7KThientai.Text == "") { break; }
                        // The user start byte, the name command, then the user end byte.
                        ComPort.Write(user, 0, 1);                                  //string phải có + hoặc string.concat
                        ComPort.Write("SETN1 " + txtname1.Text);
                        ComPort.Write(user, 1, 1);
                        break;
                    case 7:                        
                        ComPort.Write(ff, 0, 1);
                        ComPort.Write("SETN1 " + txtname1.Text);
                        ComPort.Write(ff, 0, 1);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same as btnSetName1_Click, but the command is SETN2 and the name comes from txtname2.
        /// </summary>
        private void btnSetName2_Click(object sender, EventArgs e)
        {
            int getfun = cmbFun.SelectedIndex;
            char start = (char)2;
            char end = (char)3;
            byte[] ff = new byte[1];
            ff[0] = 255;
            byte[] user = new byte[2];
            if (getfun == 6)                                            //fun 7 ghi dữ liệu user
            {
                if (txtFun7BDhientai.Text.Length == 0 || txtFun7KThientai.Text.Length == 0
                    || txtFun7KThientai.Text.Length > 2 || txtFun7BDhientai.Text.Length > 2
                    || !txtFun7BDhientai.Text.All(Uri.IsHexDigit) || !txtFun7KThientai.Text.All(Uri.IsHexDigit))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    user[0] = Convert.ToByte(txtFun7BDhientai.Text, 16);
                    user[1] = Convert.ToByte(txtFun7KThientai.Text, 16);
                }
            }
            if (ComPort.IsOpen)
            {
                switch (getfun)
                {
                    case -1:
                    case 0:
                        
                        // For example "\nSETN2 B2\r" in mode 0.
                        ComPort.Write("\n" + "SETN2 " + txtname2.Text + "\r");
                        break;
                    case 1:
                        
                        ComPort.Write(start + "SETN2 " + txtname2.Text + "\r");
                        break;
                    case 2:
                        
                        ComPort.Write(start + "SETN2 " + txtname2.Text + end);
                        break;
                    case 3:
                        
                        ComPort.Write("=" + "SETN2 " + txtname2.Text + "=");
                        break;
                    case 4:
                        
                        ComPort.Write("\r" + "SETN2 " + txtname2.Text + "\r");
                        break;
                    case 5:
                       
                        ComPort.Write("\n" + "SETN2 " + txtname2.Text + "\r");
                        break;
                    case 6:
                        
                        if (txtFun7BDhientai.Text.Length == 0) { break; }
                        if (txtFun7KThientai.Text.Length == 0) { break; }
                        // The user start byte, the name command, then the user end byte.
                        ComPort.Write(user, 0, 1);                                  //string phải có + hoặc string.concat
                        ComPort.Write("SETN2 " + txtname2.Text);
                        ComPort.Write(user, 1, 1);
                        break;
                    case 7:                        
                        ComPort.Write(ff, 0, 1);
                        ComPort.Write("SETN2 " + txtname2.Text);
                        ComPort.Write(ff, 0, 1);
                        break;
                    default:
                        break;
                }
            }
        }
        //Button set light
        private void btnSetLight_Click(object sender, EventArgs e)
        {
            // Uses the index, not the text, of cmbSetLight.
            int setlight = cmbSetLight.SelectedIndex;
            int getfun = cmbFun.SelectedIndex;
            char start = (char)2;
            char end = (char)3;
            byte[] ff = new byte[1];
            ff[0] = 255;
            // Turns the index into the level that is sent: 50% becomes 1, 70% becomes 2, 90%
            // becomes 3, and no selection becomes 0.
            setlight++;
            byte[] user = new byte[2];
            if (getfun == 6)                                            //fun 7 ghi dữ liệu user
            {
                if (txtFun7BDhientai.Text.Length == 0 || txtFun7KThientai.Text.Length == 0
                    || txtFun7KThientai.Text.Length > 2 || txtFun7BDhientai.Text.Length > 2
                    || !txtFun7BDhientai.Text.All(Uri.IsHexDigit) || !txtFun7KThientai.Text.All(Uri.IsHexDigit))
                {
                    MessageBox.Show("Bạn thiếu hoặc sai thông tin");
                    return;
                }
                else
                {
                    user[0] = Convert.ToByte(txtFun7BDhientai.Text, 16);
                    user[1] = Convert.ToByte(txtFun7KThientai.Text, 16);
                }
            }
            if (ComPort.IsOpen)
            {
                switch (getfun)
                {
                    case -1:
                    case 0:
                        
                        // For example, 70% in mode 0 sends "\nSETL 2\r".
                        ComPort.Write("\n" + "SETL " + setlight + "\r");
                        break;
                    case 1:
                        
                        ComPort.Write(start + "SETL " + setlight + "\r");
                        break;
                    case 2:
                        
                        ComPort.Write(start + "SETL " + setlight + end);
                        break;
                    case 3:
                       
                        ComPort.Write("=" + "SETL " + setlight + "=");
                        break;
                    case 4:
                        
                        ComPort.Write("\r" + "SETL " + setlight + "\r");
                        break;
                    case 5:
                        
                        ComPort.Write("\n" + "SETL " + setlight + "\r");
                        break;
                    case 6:
                        
                        if (txtFun7BDhientai.Text.Length == 0) { break; }
                        if (txtFun7KThientai.Text.Length == 0) { break; }
                        // The user start byte, the light command, then the user end byte.
                        ComPort.Write(user, 0, 1);                               //string phải có + hoặc string.concat
                        ComPort.Write("SETL " + setlight);
                        ComPort.Write(user, 1, 1);                        
                        break;
                    case 7:                        
                        ComPort.Write(ff, 0, 1);
                        ComPort.Write("SETL " + setlight);
                        ComPort.Write(ff, 0, 1);
                        break;
                    default:
                        break;
                }
            }
        }
        //Button mở hướng dẫn sử dụng
        private void btnHuongdansudung_Click(object sender, EventArgs e)
        {
            // Opens the help form modally, so this form waits until it is closed.
            Frmhuongdan frmhuongdan = new Frmhuongdan();
            frmhuongdan.ShowDialog();
        }
        
        #region Thay đổi khi cmb value được chọn
        /// <summary>
        /// Changing the port closes the current connection, so the next Connect opens the newly
        /// chosen port.
        /// </summary>
        private void cmbPortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only closes the port; the timer keeps running, but each tick sends nothing while the
            // port is closed.
            disconnect();
        }

        private void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applied straight to ComPort, so it takes effect without reconnecting; connect sets
            // the same value again.
            ComPort.BaudRate = int.Parse(cmbBaudRate.Text);
        }
        private void cmbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the data-bit choice to ComPort without reconnecting.
            ComPort.DataBits = int.Parse(cmbDataBit.Text);
        }
        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the parity choice to ComPort without reconnecting.
            ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), cmbParity.Text);
        }
        #endregion
    
        /// <summary>
        /// Sends the simulation text once per tick. Characters are written one at a time, except
        /// that '$' followed by two hex digits is sent as a single raw byte.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string input = txtDulieucan.Text;
            // Copies the text into a char array so the loop can look ahead at i+1 and i+2.
            char[] controlBytes = input.ToArray();
            char[] charArray=new char[2];

                if (ComPort.IsOpen)                                      //Kiểm tra com port nếu không tắt nếu có thì làm tiếp
                {
                    for (int i = 0; i < input.Length; i++)
                    {
                        // i + 2 < input.Length ensures two characters follow the '$'. A trailing
                        // "$" or "$4" is sent as plain characters.
                        if (controlBytes[i] == '$' && i + 2 < input.Length
                            && Uri.IsHexDigit(controlBytes[i + 1]) && Uri.IsHexDigit(controlBytes[i + 2]))
                        {
                            charArray[0]=controlBytes[i+1];
                            charArray[1]=controlBytes[i+2];
                            string hex = new string(charArray);
                            byte[] hexToAscii = new byte[1];
                            // For example "AB$0D" sends 'A', 'B', then the single byte 13.
                            hexToAscii[0] = Convert.ToByte(hex, 16);
                            ComPort.Write(hexToAscii, 0, 1);
                            // Skips the two digits already used; the loop's own i++ then moves
                            // past the third character.
                            i += 2;
                        }
                        else
                        {
                            // Any other character, including a '$' not followed by two hex digits,
                            // is written as a one-character string.
                            ComPort.Write(controlBytes[i].ToString());
                        }
                    }
                }
                // The interval is re-read every tick, so a change to nudDulieucan takes effect
                // from the next tick without a restart.
                timer1.Interval = Convert.ToInt32(nudDulieucan.Value);
           
            
        }

        /// <summary>
        /// Only starts or stops the timer while the port is open. With the port closed,
        /// btnConnect_Click reads the checkbox when it connects.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (ComPort.IsOpen)
            {         
                if (checkBox1.Checked == true)
                {
                    // Takes the period from nudDulieucan so that the first tick follows the
                    // current setting.
                    timer1.Interval = Convert.ToInt32(nudDulieucan.Value);
                    timer1.Start();
                }
                else
                {
                    timer1.Stop();
                }
            }
            
        }
        
        /// <summary>
        /// Saves every restorable field before closing, so Frmhienthi_Load can put them back on the
        /// next start.
        /// </summary>
        private void Frmhienthi_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.TextBox = txtDulieucan.Text;
            Properties.Settings.Default.NumericUpDown = nudDulieucan.Value;
            Properties.Settings.Default.cmbPortName = cmbPortName.Text;
            Properties.Settings.Default.cmbBaudRate = cmbBaudRate.Text;
            Properties.Settings.Default.cmbParity = cmbParity.Text;
            Properties.Settings.Default.cmbDataBit = cmbDataBit.Text;
            Properties.Settings.Default.txtBatDauChuoi = txtBatDauChuoi.Text;
            Properties.Settings.Default.txtKetThucChuoi= txtKetThucChuoi.Text;
            Properties.Settings.Default.txtViTriBatDauF7= txtViTriBatDauF7.Text;
            Properties.Settings.Default.txtViTriKetThucF7 = txtViTriKetThucF7.Text;
            Properties.Settings.Default.txtFun7BDhientai = txtFun7BDhientai.Text;
            Properties.Settings.Default.txtFun7KThientai = txtFun7KThientai.Text;
            // Writes the settings to storage; without this call the assignments above are lost
            // when the process ends.
            Properties.Settings.Default.Save();
            // The timer is stopped before the port closes, so no tick writes to a port that is
            // being closed.
            if (ComPort.IsOpen)
            {
                timer1.Stop();
                ComPort.Close();
            }
        }

        /// <summary>
        /// Moves the caret to the end after each change, so the view stays on the newest data.
        /// </summary>
        private void txtData_TextChanged_1(object sender, EventArgs e)
        {
            //Scrollbar auto
            this.txtData.SelectionStart = txtData.Text.Length;
        }

        /// <summary>
        /// Opens the same help form modally, as btnHuongdansudung_Click does.
        /// </summary>
        private void btnManual_Click(object sender, EventArgs e)
        {
            Frmhuongdan frmmanual = new Frmhuongdan();
            frmmanual.ShowDialog();
        }
       
    }
}
