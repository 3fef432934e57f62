using System;
using System.Globalization;
using System.IO.Ports;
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
        private TuningForm frmTuning = null;
        #endregion

        public MainForm()
        {
            InitializeComponent();
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            if (cboPort.Items.Count > 0)
                cboPort.SelectedIndex = 0;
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

        public void Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }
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
