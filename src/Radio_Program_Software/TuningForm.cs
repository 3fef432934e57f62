/*
 * Edits a block of radio tuning bytes that the parent MainForm holds in TuneData, using two
 * ListViews: 16 rows of high power, low power and receive sensitivity, and 9 rows of modulation
 * amplitude. ReadDataToUI unpacks bytes 0 to 72 into table cells, and SaveTuneData packs the cells
 * back and sets the parent's flg_TuneSave. A mouse release over a cell moves a hidden
 * NumericUpDown onto that row, and its ValueChanged handler writes each change straight into the
 * cell. The Read and Write buttons open the parent's serial port, reset its transfer state and
 * resend the parent's connect command until the parent's DataReceived handler clears flg_Connect.
 * The toolbar copies TuneData to and from a .ltdat file.
 */
using System.IO;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections;

namespace Radio_Program_Software
{
    public class TuningForm :Form
    {
        /// <summary>
        /// Hidden editors that List1_MouseUp places over the clicked row: numPWH edits column 2,
        /// numPWL column 3 (both 0..63) and numRSSI column 4 (0..16383).
        /// </summary>
        private System.Windows.Forms.NumericUpDown numRSSI;
        private System.Windows.Forms.NumericUpDown numPWL;
        private System.Windows.Forms.NumericUpDown numPWH;
        /// <summary>
        /// Zero-width first columns, so sub-item 0 of every row is invisible and the data start at
        /// sub-item 1.
        /// </summary>
        private System.Windows.Forms.ColumnHeader None;
        private System.Windows.Forms.ColumnHeader Freq;
        private System.Windows.Forms.ColumnHeader PowerH;
        private System.Windows.Forms.ColumnHeader PowerL;
        private System.Windows.Forms.ColumnHeader RxSensitivity;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// Editor for List2 column 2, limited to 0..255 so the value always fits the byte that
        /// SaveTuneData writes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numAmp;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labCompany;
        public System.Windows.Forms.ListView List1;
        public System.Windows.Forms.ListView List2;
        public System.Windows.Forms.ToolStripStatusLabel LabWorkState;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStrip toolStrip;
        public System.Windows.Forms.ToolStripButton tbtnOpen;
        public System.Windows.Forms.ToolStripButton tbtnSave;
        private System.ComponentModel.IContainer components = null;

		#region //构造和初始化
        /// <summary>
        /// Owner of TuneData, the serial port Comm, the language index and every transfer flag.
        /// Each method here dereferences it, so the constructor must get a non-null MainForm.
        /// </summary>
        private MainForm pParentWin = null;
        public TuningForm(MainForm WinMain)
        {
            InitializeComponent();//表格初始化
            pParentWin = WinMain;
        }

        /// <summary>
        /// Byte layout: 0..31 are 16 big-endian pairs shown in List1 column 4, 32..47 go to column
        /// 3, 48..63 to column 2, and 64..72 to List2 column 2. TuneData needs at least 73 bytes,
        /// List1 16 rows and List2 9 rows.
        /// </summary>
        public void ReadDataToUI()
        {
            int i;
            //发射频点
            for (i = 0; i < 32; i += 2)
            {
                int num;
                num = pParentWin.TuneData[i];
                // The first byte of a pair is the high byte. Example: 0x0F, 0xFF gives 0x0F00 +
                // 0xFF = 4095.
                num <<= 8;
                num += pParentWin.TuneData[i + 1];
                // i steps by 2, so i / 2 is the row. Example: bytes 6 and 7 go to row 3.
                List1.Items[i / 2].SubItems[4].Text = num.ToString();
            }

            //发射功率和接收灵敏度
            for (i = 0; i < 16; i++)
            {
                // Column 3 (Power L in the headers) comes from bytes 32..47, and column 2 (Power
                // H) from bytes 48..63.
                List1.Items[i].SubItems[3].Text = pParentWin.TuneData[32 + i].ToString();
                List1.Items[i].SubItems[2].Text = pParentWin.TuneData[48 + i].ToString();
            }

            //CTCSS
            for (i = 0; i < 9; i++)
            {
                List2.Items[i].SubItems[2].Text = pParentWin.TuneData[64 + i].ToString();
            }
        }

        /// <summary>
        /// Inverse of ReadDataToUI over the same offsets. The cells hold only values set by the
        /// range-limited editors or read from bytes, so each one fits its UInt16 or byte. Text that
        /// did not parse would throw, and the bytes written before it would stay changed.
        /// </summary>
        public void SaveTuneData()
        {
            int i;
            //发射频点
            for (i = 0; i < 32; i += 2)
            {
                int num;
                // ToUInt16 accepts up to 65535, all that ReadDataToUI shows from two bytes (erased
                // memory gives 0xFF, 0xFF). Example: 4095 becomes 0x0F, 0xFF.
                num = Convert.ToUInt16(List1.Items[i / 2].SubItems[4].Text);
                // High byte first, low byte second, the same order ReadDataToUI reads.
                pParentWin.TuneData[i] = (byte)(num >> 8);
                pParentWin.TuneData[i + 1] = (byte)(num & 0xff);
            }

            //发射功率和接收灵敏度
            for (i = 0; i < 16; i++)
            {
                pParentWin.TuneData[32 + i] = Convert.ToByte(List1.Items[i].SubItems[3].Text);
                pParentWin.TuneData[48 + i] = Convert.ToByte(List1.Items[i].SubItems[2].Text);
            }

            //CTCSS
            for (i = 0; i < 9; i++)
            {
                pParentWin.TuneData[64 + i] = Convert.ToByte(List2.Items[i].SubItems[2].Text);
            }
            // TuningForm_Load reads this flag to decide whether to fill the tables. FormClosed
            // also calls this method, so the flag is true after any close of the form.
            pParentWin.flg_TuneSave = true;
        }
        #endregion
		#region //变量
        /// <summary>
        /// Row that the open editor belongs to. The ValueChanged handlers write to this row, so it
        /// must be set before an editor's Text is assigned.
        /// </summary>
        private int ListRow1 = 0;//列表有效行数
        private int ListRow2 = 0;//列表有效行数
        /// <summary>
        /// Column index mapped to the width captured in Load. The width handlers restore columns
        /// from it.
        /// </summary>
        private Hashtable ht_width1 = new Hashtable();//定义列宽数组
        private Hashtable ht_width2 = new Hashtable();//定义列宽数组
        /// <summary>
        /// Stays false until Load has filled the width table. Before that, ht_width1[i] is null and
        /// the width handler's ToString call would throw.
        /// </summary>
        public bool flg_List1 = false;
        public bool flg_List2 = false;
		#endregion
		#region //事件
        /// <summary>
        /// Sets captions for language 0 (Chinese) or 2 (English). Any other value keeps the
        /// designer text. It then records column widths and fills the tables if data has already
        /// been loaded.
        /// </summary>
        private void TuningForm_Load(object sender, EventArgs e)//窗体加载
        {
            //多语言
            switch (pParentWin.flg_Language)
            {
                case 0:
                    this.Text = pParentWin.labcn2;
                    tbtnOpen.Text = "打开";
                    tbtnSave.Text = "保存";
                    //表格1
                    List1.Columns[1].Text = "频点";
                    List1.Columns[2].Text = "高功率";
                    List1.Columns[3].Text = "低功率";
                    List1.Columns[4].Text = "接收灵敏度";
                    //表格2
                    List2.Columns[1].Text = "调试项";
                    List2.Columns[2].Text = "调制幅度";
                    //按钮
                    button1.Text = "读取";
                    button2.Text = "写入";
                    break;
                case 2:
                    this.Text = pParentWin.laben2;
                    tbtnOpen.Text = "Open";
                    tbtnSave.Text = "Save";
                    //表格1
                    List1.Columns[1].Text = "Freq";
                    List1.Columns[2].Text = "Power H";
                    List1.Columns[3].Text = "Power L";
                    List1.Columns[4].Text = "RX Sensitivity";
                    //表格2
                    List2.Columns[1].Text = "Items";
                    List2.Columns[2].Text = "Amplitude";
                    //按钮
                    button1.Text = "Read";
                    button2.Text = "Write";
                    break;
            }

            // These widths come from the designer: 0/150/80/80/120 for List1 and 0/120/120 for
            // List2.
            int i = 0;
            //保存各个列宽
            for (i = 0; i < List1.Columns.Count; i++)
            {
                ht_width1.Add(i, List1.Columns[i].Width);
            }
            flg_List1 = true;
            for (i = 0; i < List2.Columns.Count; i++)
            {
                ht_width2.Add(i, List2.Columns[i].Width);
            }
            // Width locking starts only after its table is filled. The tables are filled from
            // TuneData only when flg_TuneSave is set, which shows data that was already read or
            // saved.
            flg_List2 = true;
            //如果已读取过电调数据则显示
            if (pParentWin.flg_TuneSave)
                ReadDataToUI();
        }

        //改变列宽
        private void List1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)//改变列宽
        {
            //窗体关闭标记                     //是否锁存                  //修改后的列宽不等于锁存列宽
            if (flg_List1 && pParentWin.flg_Colum && List1.Columns[e.ColumnIndex].Width != int.Parse(ht_width1[e.ColumnIndex].ToString()))
                List1.Columns[e.ColumnIndex].Width = int.Parse(ht_width1[e.ColumnIndex].ToString());
        }
        /// <summary>
        /// Like the List1 handler, this puts a resized column back to its width from Load while the
        /// parent's flg_Colum is set. Reassigning the width raises this event again, but the widths
        /// then match, so the test ends the recursion.
        /// </summary>
        private void List2_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)//改变列宽
        {
            //窗体关闭标记                     //是否锁存                  //修改后的列宽不等于锁存列宽
            if (flg_List2 && pParentWin.flg_Colum && List2.Columns[e.ColumnIndex].Width != int.Parse(ht_width2[e.ColumnIndex].ToString()))
                List2.Columns[e.ColumnIndex].Width = int.Parse(ht_width2[e.ColumnIndex].ToString());
        }

        //鼠标按键事件
        private void List1_MouseUp(object sender, MouseEventArgs e)
        {
            // Editors are hidden first, so at most one is visible after this handler. A value is
            // already in its cell through ValueChanged, so hiding an editor loses nothing.
            HideControl2();
            // The Freq column covers X 0..150 and List1 is 433 wide, so only a release over the
            // three editable columns opens an editor.
            if (e.X >= 433 || e.X < 150)
            {
                HideControl2();
            }
            else
            {
                // The header is 24 px high and rows are 23 px. Example: Y = 70 gives (70-24)/23 =
                // 2. The clamps keep a release in the header or above the list on row 0 and
                // clicks below the last row on row 15.
                ListRow1 = (e.Y - 24) / 23;
                if (ListRow1 > 15)
                {
                    ListRow1 = 15;
                }
                else if (ListRow1 < 0)
                {
                    ListRow1 = 0;
                }
                // Moves all three editors to ListRow1. Only the one chosen below is made visible.
                PositionControl_1();
                //选择
                if (e.X <= 230 && e.X > 150)
                {
                    // Assigning Text can raise ValueChanged, which writes back into row ListRow1.
                    // That is why the row is computed before this step.
                    numPWH.Text = List1.Items[ListRow1].SubItems[2].Text;
                    numPWH.Visible = true;
                    numPWH.Focus();//加入焦点
                }
                else if (e.X <= 310 && e.X > 230)
                {
                    numPWL.Text = List1.Items[ListRow1].SubItems[3].Text;
                    numPWL.Visible = true;
                    numPWL.Focus();//加入焦点
                }
                else
                {
                    numRSSI.Text = List1.Items[ListRow1].SubItems[4].Text;
                    numRSSI.Visible = true;
                    numRSSI.Focus();//加入焦点
                }
            }
        }
        /// <summary>
        /// Any press on the list closes the open editor. The release then decides whether an editor
        /// reopens.
        /// </summary>
        private void List1_MouseDown(object sender, MouseEventArgs e)//数据表1鼠标按键
        {
            HideControl2();
        }
        private void List1_MouseCaptureChanged(object sender, EventArgs e)
        {
            HideControl2();
        }
		#endregion
		#region //控件位置及其内容
        /// <summary>
        /// Hides all four editors, including numAmp, so a click in either list closes an editor
        /// open in the other.
        /// </summary>
        public void HideControl2()
        {
            numPWH.Visible = false;
            numPWL.Visible = false;
            numRSSI.Visible = false;
            numAmp.Visible = false;
        }
        /// <summary>
        /// y = firstRowY + row × 23, with firstRowY 50 on WindowsXP and 54 otherwise. Example on a
        /// non-XP system: row 2 gives 54 + 46 = 100. Each x is List1's left edge 15 plus the column
        /// start plus 1: 166, 246 and 326.
        /// </summary>
        public void PositionControl_1()
        {
            int firstRowY = 0;
            switch (pParentWin.GetOS.OSstm)
            {
                case "WindowsXP":
                    firstRowY = 50;
                    break;
                default:
                    firstRowY = 54;
                    break;
            }
            numPWH.SetBounds(166, firstRowY + ListRow1 * 23, 80, 24);
            numPWL.SetBounds(246, firstRowY + ListRow1 * 23, 80, 24);
            numRSSI.SetBounds(326, firstRowY + ListRow1 * 23, 120, 24);
        }
        /// <summary>
        /// Same row formula as PositionControl_1, using ListRow2. x = 465 + 120 + 1 = 586 places
        /// numAmp over List2's amplitude column.
        /// </summary>
        public void PositionControl_2()
        {
            int firstRowY = 0;
            switch (pParentWin.GetOS.OSstm)
            {
                case "WindowsXP":
                    firstRowY = 50;
                    break;
                default:
                    firstRowY = 54;
                    break;
            }
            numAmp.SetBounds(586, firstRowY + ListRow2 * 23, 120, 24);
        }
        /// <summary>
        /// Also fires when List1_MouseUp assigns Text, so it must see the newly clicked row in
        /// ListRow1.
        /// </summary>
        private void numPWH_ValueChanged(object sender, EventArgs e)
        {
            List1.Items[ListRow1].SubItems[2].Text = numPWH.Value.ToString();
        }
        private void numPWL_ValueChanged(object sender, EventArgs e)
        {
            List1.Items[ListRow1].SubItems[3].Text = numPWL.Value.ToString();
        }
        private void numRSSI_ValueChanged(object sender, EventArgs e)
        {
            List1.Items[ListRow1].SubItems[4].Text = numRSSI.Value.ToString();
        }

        //列表2鼠标按键事件
        private void List2_MouseCaptureChanged(object sender, EventArgs e)
        {
            HideControl2();
        }
        private void List2_MouseDown(object sender, MouseEventArgs e)//数据表2鼠标按键
        {
		    HideControl2();
        }
        private void List2_MouseUp(object sender, MouseEventArgs e)//数据表2鼠标按键
        {
            HideControl2();
            // Same row formula and clamps as List1, with nine rows clamped to 0..8. There is no X
            // test, so a click anywhere in a row opens the amplitude editor.
            ListRow2 = (e.Y - 24) / 23;
            if (ListRow2 > 8)
            {
                ListRow2 = 8;
            }
            else if (ListRow2 < 0)
            {
                ListRow2 = 0;
            }
            PositionControl_2();
			// ListRow2 is already set, so the ValueChanged that this assignment may raise writes
			// into the clicked row.
			numAmp.Text = List2.Items[ListRow2].SubItems[2].Text;
			numAmp.Visible = true;
			numAmp.Focus();//加入焦点
        }
        private void numAmp_ValueChanged(object sender, EventArgs e)
        {
            List2.Items[ListRow2].SubItems[2].Text = numAmp.Value.ToString();
        }
		#endregion
		#region //按钮及快捷工具栏
		/// <summary>
		/// Write: packs the tables into TuneData first so the transfer sends what is on screen. The
		/// button stays disabled until the connection fails here or is re-enabled by the parent.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
            SaveTuneData();
            button2.Enabled = false;
            // If Open fails, the handler shows the localized error, detaches the receive handler,
            // closes the port if it is open, re-enables the button and stops.
            if (!pParentWin.Comm.IsOpen)
            {
                try
                {
                    pParentWin.Comm.Open();
                }
                catch (Exception)
                {
                    MessageBox.Show(pParentWin.CommucationError[pParentWin.flg_Language]);
                    pParentWin.Comm.DataReceived -= new SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
                    if (pParentWin.Comm.IsOpen)
                        pParentWin.Comm.Close();
                    button2.Enabled = true;
                    return;
                }
            }
            //接收前，清空缓冲区

            pParentWin.CommTimerCount = 0;
            // The only transfer setting that differs from button1_Click, which uses 1. AddrH,
            // AddrL, RecvCnt, step and CommTimerCount start from the same values in both.
            pParentWin.flg_CommState = 2;
            pParentWin.AddrH = 0x00;
            pParentWin.AddrL = 0x90;
            pParentWin.RecvCnt = 0;
            pParentWin.step = 0;
            //挂载事件 
            pParentWin.Comm.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
            pParentWin.Comm.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
            // The retry loop below reads flg_Connect turning false as the device's answer. No code
            // in this form clears it.
            pParentWin.flg_Connect = true;
            pParentWin.flg_CommCompleted = false;

            LabWorkState.Visible = false;
            LabWorkState.ForeColor = System.Drawing.Color.Red;
            // Both buffers are emptied before each send, so RecvCnt = 0 matches an empty input
            // buffer.
            pParentWin.Comm.DiscardOutBuffer();
            pParentWin.Comm.DiscardInBuffer();
            //开始发送	
            pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
            System.Threading.Thread.Sleep(100);
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            // Still true after ten sends means no answer. The form shows message 15 + language,
            // detaches the handler, closes the port and re-enables the button.
            if (pParentWin.flg_Connect)
            {
                LabWorkState.Visible = true;
                LabWorkState.Text = pParentWin.CommucationError[15 + pParentWin.flg_Language];
                pParentWin.Comm.DataReceived -= new SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
                pParentWin.Comm.Close();
                button2.Enabled = true;
            }
		}
		/// <summary>
		/// Read: the same connect sequence as button2_Click, but with flg_CommState 1 and without
		/// SaveTuneData, so the tables are not packed first.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
            button1.Enabled = false;
            if (!pParentWin.Comm.IsOpen)
            {
                try
                {
                    pParentWin.Comm.Open();
                }
                catch (Exception)
                {
                    MessageBox.Show(pParentWin.CommucationError[pParentWin.flg_Language]);
                    pParentWin.Comm.DataReceived -= new SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
                    if (pParentWin.Comm.IsOpen)
                        pParentWin.Comm.Close();
                    button1.Enabled = true;
                    return;
                }
            }
            //接收前，清空缓冲区

            pParentWin.CommTimerCount = 0;
            pParentWin.flg_CommState = 1;
            pParentWin.AddrH = 0x00;
            pParentWin.AddrL = 0x90;
            pParentWin.RecvCnt = 0;
            pParentWin.step = 0;
            //挂载事件 
            pParentWin.Comm.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
            pParentWin.Comm.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
            pParentWin.flg_Connect = true;
            pParentWin.flg_CommCompleted = false;
            LabWorkState.Visible = false;
            LabWorkState.ForeColor = System.Drawing.Color.Red;
            pParentWin.Comm.DiscardOutBuffer();
            pParentWin.Comm.DiscardInBuffer();
            //开始发送	
            pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
            System.Threading.Thread.Sleep(100);
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                pParentWin.RecvCnt = 0;
                pParentWin.Comm.DiscardOutBuffer();
                pParentWin.Comm.DiscardInBuffer();
                pParentWin.Comm.Write(pParentWin.bufCmdConnect, 0, pParentWin.bufCmdConnect.Length);
                System.Threading.Thread.Sleep(100);
            }
            if (pParentWin.flg_Connect)
            {
                LabWorkState.Visible = true;
                LabWorkState.Text = pParentWin.CommucationError[15 + pParentWin.flg_Language];
                pParentWin.Comm.DataReceived -= new SerialDataReceivedEventHandler(pParentWin.Comm_DataReceived);
                pParentWin.Comm.Close();
                button1.Enabled = true;
            }
		}

		/// <summary>
		/// Reads at most TuneData.Length bytes with a single Read call and ignores the count it
		/// returns. Bytes past what it reads keep their earlier values before ReadDataToUI redraws
		/// the tables.
		/// </summary>
		private void tbtnOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog diolog = new OpenFileDialog();
			diolog.Filter = "TuneData(*.ltdat)|*.ltdat";
			if (diolog.ShowDialog() == DialogResult.OK)
			{
				FileStream stream = new FileStream(diolog.FileName, FileMode.Open, FileAccess.Read);
				stream.Read(pParentWin.TuneData, 0, pParentWin.TuneData.Length);
				ReadDataToUI();
				stream.Close();
			}
		}
		/// <summary>
		/// Packs the tables into TuneData first, so the file holds what is on screen.
		/// FileMode.Create replaces an existing file, and the whole TuneData array is written.
		/// </summary>
		private void tbtnSave_Click(object sender, EventArgs e)
		{
			SaveFileDialog diolog = new SaveFileDialog();
			diolog.Filter = "电调数据(*.ltdat)|*.ltdat";
			if (diolog.ShowDialog() == DialogResult.OK)
			{
				SaveTuneData();
				FileStream stream = new FileStream(diolog.FileName, FileMode.Create);
				stream.Write(pParentWin.TuneData, 0, pParentWin.TuneData.Length);
				stream.Close();
			}
		}
		#endregion

        /// <summary>
        /// Packs the tables back into the parent so edits survive closing the form, and sets
        /// flg_TuneSave so the next TuningForm shows them.
        /// </summary>
        private void TuningForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveTuneData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The mouse and positioning code depends on these numbers: List1 at
        /// (15,30) with column widths 0/150/80/80/120, List2 at (465,30) with 0/120/120, and
        /// 23-pixel rows. Default cells are 63/0/4095 in List1 and 0 or 16 in List2, and editor
        /// maxima are 63, 16383 and 255.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "", "136MHz / 400MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "", "144MHz / 408MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.White, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "", "152MHz / 416MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "", "160MHz / 424MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "", "168MHz / 432MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "", "174MHz / 440MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "", "448MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] { "", "456MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] { "", "464MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] { "", "472MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] { "", "480MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] { "", "488MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] { "", "496MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] { "", "504MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] { "", "512MHz", "63", "0", "4095" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] { "", "520MHz", "63", "0", "4095" }, -1);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] { "", "4FSK", "0" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] { "", "60.0-82.5", "16" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.White, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] { "", "82.5-105.5", "16" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] { "", "105.5-136.5", "16" }, -1);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] { "", "136.5-173.8", "16" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] { "", "173.8-205.5", "16" }, -1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] { "", "205.5-231.5", "16" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] { "", "231.5-254.1", "16" }, -1);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem(new string[] { "", "DCS", "16" }, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TuningForm));
            this.numRSSI = new System.Windows.Forms.NumericUpDown();
            this.numPWL = new System.Windows.Forms.NumericUpDown();
            this.numPWH = new System.Windows.Forms.NumericUpDown();
            this.List1 = new System.Windows.Forms.ListView();
            this.None = new System.Windows.Forms.ColumnHeader();
            this.Freq = new System.Windows.Forms.ColumnHeader();
            this.PowerH = new System.Windows.Forms.ColumnHeader();
            this.PowerL = new System.Windows.Forms.ColumnHeader();
            this.RxSensitivity = new System.Windows.Forms.ColumnHeader();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.List2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.numAmp = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.LabWorkState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.numRSSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmp)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // numRSSI
            // 
            this.numRSSI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numRSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numRSSI.Location = new System.Drawing.Point(326, 54);
            this.numRSSI.Maximum = new decimal(new int[] { 16383, 0, 0, 0 });
            this.numRSSI.Name = "numRSSI";
            this.numRSSI.Size = new System.Drawing.Size(120, 23);
            this.numRSSI.TabIndex = 82;
            this.numRSSI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numRSSI.Value = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numRSSI.Visible = false;
            this.numRSSI.ValueChanged += new System.EventHandler(this.numRSSI_ValueChanged);
            // 
            // numPWL
            // 
            this.numPWL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPWL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPWL.Location = new System.Drawing.Point(246, 54);
            this.numPWL.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.numPWL.Name = "numPWL";
            this.numPWL.Size = new System.Drawing.Size(80, 23);
            this.numPWL.TabIndex = 81;
            this.numPWL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPWL.Visible = false;
            this.numPWL.ValueChanged += new System.EventHandler(this.numPWL_ValueChanged);
            // 
            // numPWH
            // 
            this.numPWH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPWH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPWH.Location = new System.Drawing.Point(166, 54);
            this.numPWH.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.numPWH.Name = "numPWH";
            this.numPWH.Size = new System.Drawing.Size(80, 23);
            this.numPWH.TabIndex = 80;
            this.numPWH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPWH.Value = new decimal(new int[] { 63, 0, 0, 0 });
            this.numPWH.Visible = false;
            this.numPWH.ValueChanged += new System.EventHandler(this.numPWH_ValueChanged);
            // 
            // List1
            // 
            this.List1.BackColor = System.Drawing.SystemColors.Window;
            this.List1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.List1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.None,
            this.Freq,
            this.PowerH,
            this.PowerL,
            this.RxSensitivity});
            this.List1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.List1.FullRowSelect = true;
            this.List1.GridLines = true;
            this.List1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.List1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.List1.Location = new System.Drawing.Point(15, 30);
            this.List1.MultiSelect = false;
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(433, 393);
            this.List1.SmallImageList = this.imgList;
            this.List1.TabIndex = 79;
            this.List1.UseCompatibleStateImageBehavior = false;
            this.List1.View = System.Windows.Forms.View.Details;
            this.List1.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.List1_ColumnWidthChanged);
            this.List1.MouseCaptureChanged += new System.EventHandler(this.List1_MouseCaptureChanged);
            this.List1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.List1_MouseDown);
            this.List1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.List1_MouseUp);
            // 
            // None
            // 
            this.None.DisplayIndex = 4;
            this.None.Text = "";
            this.None.Width = 0;
            // 
            // Freq
            // 
            this.Freq.DisplayIndex = 0;
            this.Freq.Text = "频点";
            this.Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Freq.Width = 150;
            // 
            // PowerH
            // 
            this.PowerH.DisplayIndex = 1;
            this.PowerH.Text = "高功率";
            this.PowerH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PowerH.Width = 80;
            // 
            // PowerL
            // 
            this.PowerL.DisplayIndex = 2;
            this.PowerL.Text = "低功率";
            this.PowerL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PowerL.Width = 80;
            // 
            // RxSensitivity
            // 
            this.RxSensitivity.DisplayIndex = 3;
            this.RxSensitivity.Text = "接收灵敏度";
            this.RxSensitivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RxSensitivity.Width = 120;
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageSize = new System.Drawing.Size(22, 22);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // List2
            // 
            this.List2.BackColor = System.Drawing.SystemColors.Window;
            this.List2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.List2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.List2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.List2.FullRowSelect = true;
            this.List2.GridLines = true;
            this.List2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.List2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25});
            this.List2.Location = new System.Drawing.Point(465, 30);
            this.List2.MultiSelect = false;
            this.List2.Name = "List2";
            this.List2.Size = new System.Drawing.Size(242, 232);
            this.List2.SmallImageList = this.imgList;
            this.List2.TabIndex = 83;
            this.List2.UseCompatibleStateImageBehavior = false;
            this.List2.View = System.Windows.Forms.View.Details;
            this.List2.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.List2_ColumnWidthChanged);
            this.List2.MouseCaptureChanged += new System.EventHandler(this.List2_MouseCaptureChanged);
            this.List2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.List2_MouseDown);
            this.List2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.List2_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 2;
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.DisplayIndex = 0;
            this.columnHeader2.Text = "调试项";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.DisplayIndex = 1;
            this.columnHeader3.Text = "调制幅度";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 120;
            // 
            // numAmp
            // 
            this.numAmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAmp.Location = new System.Drawing.Point(586, 54);
            this.numAmp.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numAmp.Name = "numAmp";
            this.numAmp.Size = new System.Drawing.Size(120, 23);
            this.numAmp.TabIndex = 84;
            this.numAmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAmp.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.numAmp.Visible = false;
            this.numAmp.ValueChanged += new System.EventHandler(this.numAmp_ValueChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(465, 390);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 33);
            this.button1.TabIndex = 85;
            this.button1.Text = "读出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(612, 390);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(94, 33);
            this.button2.TabIndex = 86;
            this.button2.Text = "写入";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.statusStrip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabWorkState,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel1,
            this.labCompany});
            this.statusStrip.Location = new System.Drawing.Point(0, 450);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(724, 22);
            this.statusStrip.TabIndex = 87;
            this.statusStrip.Text = "statusStrip1";
            // 
            // LabWorkState
            // 
            this.LabWorkState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabWorkState.Name = "LabWorkState";
            this.LabWorkState.Size = new System.Drawing.Size(168, 17);
            this.LabWorkState.Text = "                                        ";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Font = new System.Drawing.Font("微软雅黑", 9.1F);
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // labCompany
            // 
            this.labCompany.Font = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCompany.ForeColor = System.Drawing.Color.OrangeRed;
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new System.Drawing.Size(0, 17);
            this.labCompany.Visible = false;
            // 
            // toolStrip
            // 
            this.toolStrip.AllowMerge = false;
            this.toolStrip.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.toolStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnOpen,
            this.tbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(724, 25);
            this.toolStrip.TabIndex = 88;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tbtnOpen
            // 
            this.tbtnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("tbtnOpen.Image")));
            this.tbtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnOpen.Name = "tbtnOpen";
            this.tbtnOpen.Size = new System.Drawing.Size(51, 22);
            this.tbtnOpen.Text = "打开";
            this.tbtnOpen.Click += new System.EventHandler(this.tbtnOpen_Click);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(51, 22);
            this.tbtnSave.Text = "保存";
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // TuningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 472);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.numAmp);
            this.Controls.Add(this.List2);
            this.Controls.Add(this.numRSSI);
            this.Controls.Add(this.numPWL);
            this.Controls.Add(this.numPWH);
            this.Controls.Add(this.List1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "TuningForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CD-900中继电调";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TuningForm_FormClosed);
            this.Load += new System.EventHandler(this.TuningForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRSSI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmp)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
