using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Radio_Program_Software
{
    /// <summary>
    /// Main window. Holds the tuning block, the serial port and the transfer state that TuningForm
    /// reads and sets, and opens TuningForm from its Tuning entry.
    /// </summary>
    public partial class MainForm : Form
    {
        #region //变量
        /// <summary>
        /// The tuning block the radio holds at 0x0090-0x00DF. An .ltdat file is this array as it is.
        /// </summary>
        public byte[] TuneData = new byte[80];
        public bool flg_TuneSave = false;
        public bool flg_Colum = true;//列宽锁存
        /// <summary>
        /// 0 Chinese, 2 English, taken once from the UI culture.
        /// </summary>
        public int flg_Language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? 0 : 2;
        public string labcn2 = "电调";
        public string laben2 = "Tuning";
        public OSInfo GetOS = new OSInfo();
        public SerialPort Comm = new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One);
        /// <summary>
        /// Index 3 x message + flg_Language; slot 1 of each group repeats the English text.
        /// Messages: 0 port can't be opened, 1 read completed, 2 write completed, 3 the radio
        /// stopped answering, 4 wrong answer, 5 no connection.
        /// </summary>
        public string[] CommucationError = {
            "串口打开失败", "Can't open the serial port", "Can't open the serial port",
            "读取完成", "Read completed", "Read completed",
            "写入完成", "Write completed", "Write completed",
            "电台无应答", "The radio stopped answering", "The radio stopped answering",
            "电台应答错误", "Wrong answer from the radio", "Wrong answer from the radio",
            "无法连接电台", "No connection to the radio", "No connection to the radio" };
        //通信
        public int CommTimerCount = 0;
        public int flg_CommState = 0;//1读 2写
        public byte AddrH = 0x00;
        public byte AddrL = 0x90;
        public int RecvCnt = 0;
        public int step = 0;
        public volatile bool flg_Connect = false;
        public volatile bool flg_CommCompleted = false;
        public byte[] bufCmdConnect = { (byte)'P', (byte)'R', (byte)'O', (byte)'G', (byte)'R', (byte)'A', (byte)'M' };
        private volatile bool flg_CommError = false;//应答错误
        private byte[] bufRecv = new byte[20];
        private readonly object commLock = new object();
        private TuningForm frmTuning = null;
        #endregion

        public MainForm()
        {
            InitializeComponent();
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            if (cboPort.Items.Count > 0)
                cboPort.SelectedIndex = 0;
            // Mono's SerialPort never raises DataReceived, so a thread calls the handler instead.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Thread poll = new Thread(PollComm);
                poll.IsBackground = true;
                poll.Start();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            //多语言
            switch (flg_Language)
            {
                case 0:
                    this.Text = "编程软件";
                    mnuTuning.Text = "电调";
                    labPort.Text = "串口";
                    break;
                case 2:
                    this.Text = "Program Software";
                    mnuTuning.Text = "Tuning";
                    labPort.Text = "Port";
                    break;
            }
        }

        private void mnuTuning_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen && cboPort.Text != "")
                Comm.PortName = cboPort.Text;
            frmTuning = new TuningForm(this);
            frmTuning.ShowDialog(this);
            frmTuning.Dispose();
            frmTuning = null;
        }

        #region //通信
        /// <summary>
        /// Drives the exchange with the radio from what the port holds; bytes may arrive in
        /// pieces. step 0 waits for the 0x06 that answers bufCmdConnect, 1 for a read block ('W',
        /// AddrH, AddrL, 0x10 and 16 bytes), 2 for the 0x06 that answers a written block. Runs off
        /// the UI thread, so it touches no control; timerComm ends the transfer.
        /// </summary>
        public void Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (commLock)
            {
                if (!Comm.IsOpen)
                    return;
                byte[] buf = new byte[Comm.BytesToRead];
                int n = Comm.Read(buf, 0, buf.Length);
                for (int i = 0; i < n && !flg_CommCompleted && !flg_CommError; i++)
                {
                    CommTimerCount = 0;
                    if (step == 0)
                    {
                        if (buf[i] == 0x06)
                        {
                            flg_Connect = false;
                            SendBlock();
                        }
                    }
                    else if (step == 1)
                    {
                        bufRecv[RecvCnt++] = buf[i];
                        if (RecvCnt < bufRecv.Length)
                            continue;
                        if (bufRecv[0] != 'W' || bufRecv[1] != AddrH || bufRecv[2] != AddrL || bufRecv[3] != 0x10)
                            flg_CommError = true;
                        else
                        {
                            Array.Copy(bufRecv, 4, TuneData, (AddrH << 8 | AddrL) - 0x90, 16);
                            NextBlock();
                        }
                    }
                    else if (buf[i] == 0x06)
                        NextBlock();
                    else
                        flg_CommError = true;
                }
            }
        }

        /// <summary>
        /// Asks for the block at AddrH/AddrL: 'R' to read it, 'W' with its 16 bytes of TuneData
        /// to write it.
        /// </summary>
        private void SendBlock()
        {
            int offset = (AddrH << 8 | AddrL) - 0x90;
            byte[] cmd = new byte[flg_CommState == 1 ? 4 : 20];
            cmd[0] = (byte)(flg_CommState == 1 ? 'R' : 'W');
            cmd[1] = AddrH;
            cmd[2] = AddrL;
            cmd[3] = 0x10;
            if (flg_CommState == 2)
                Array.Copy(TuneData, offset, cmd, 4, 16);
            RecvCnt = 0;
            step = flg_CommState;
            Comm.Write(cmd, 0, cmd.Length);
        }

        private void NextBlock()
        {
            int addr = (AddrH << 8 | AddrL) + 0x10;
            AddrH = (byte)(addr >> 8);
            AddrL = (byte)addr;
            if (addr - 0x90 >= TuneData.Length)
                flg_CommCompleted = true;
            else
                SendBlock();
        }

        private void PollComm()
        {
            while (!IsDisposed)
            {
                try
                {
                    if (Comm.IsOpen && Comm.BytesToRead > 0)
                        Comm_DataReceived(Comm, null);
                }
                catch (InvalidOperationException) { }//串口已关闭
                catch (IOException) { }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Ends a transfer that has connected: when it completes, when the radio has been silent
        /// for two seconds (20 ticks of 100 ms) or when its answer was wrong.
        /// </summary>
        private void timerComm_Tick(object sender, EventArgs e)
        {
            if (flg_CommState == 0 || flg_Connect)
                return;
            if (flg_CommCompleted)
            {
                if (flg_CommState == 1)
                {
                    flg_TuneSave = true;
                    if (frmTuning != null)
                        frmTuning.ReadDataToUI();
                }
                EndComm(flg_CommState);//1读取完成 2写入完成
            }
            else if (flg_CommError)
                EndComm(4);
            else if (++CommTimerCount >= 20)
                EndComm(3);
        }

        private void EndComm(int message)
        {
            lock (commLock)
            {
                Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived);
                if (Comm.IsOpen)
                    Comm.Close();
            }
            flg_CommState = 0;
            flg_CommError = false;
            if (frmTuning != null)
            {
                frmTuning.LabWorkState.Visible = true;
                frmTuning.LabWorkState.Text = CommucationError[3 * message + flg_Language];
                frmTuning.button1.Enabled = true;
                frmTuning.button2.Enabled = true;
            }
        }
        #endregion
    }

    /// <summary>
    /// Names the running system; TuningForm places its cell editors by it.
    /// </summary>
    public class OSInfo
    {
        public string OSstm;

        public OSInfo()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32NT && os.Version.Major == 5)
                OSstm = "WindowsXP";
            else
                OSstm = os.VersionString;
        }
    }
}
