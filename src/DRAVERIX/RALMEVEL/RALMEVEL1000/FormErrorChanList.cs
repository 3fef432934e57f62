/*
 * Builds an error dialog that shows a frequency range and lists the channels whose bits are set in
 * a sixteen-bit mask. The text is in Chinese or English, chosen by lang.
 */
using System;
using System.Windows.Forms;

namespace DRAVERIX.RALMEVEL.RALMEVEL1000
{
    public partial class FormErrorChanList : Form
    {
        public FormErrorChanList(string lang, ushort minFreq, ushort maxFreq, ushort errorChanList)
        {
            InitializeComponent();

            if (lang == "Chinese")
            {
                this.label_FreqRange.Text = "频率范围:" + 
                    minFreq.ToString() + "--" + maxFreq.ToString();

                this.label_ErrorChannelList.Text = "以下信道无效:\r";
                // Bit i stands for channel i + 1. A mask of 5 (bits 0 and 2) adds channels 1 and
                // 3, and a mask of 0 leaves only the header line.
                for (int i = 0; i < 16; i++)
                {
                    if ((errorChanList & (1 << i)) != 0)
                    {
                        this.label_ErrorChannelList.Text += "信道 - " + (i + 1).ToString() + "\r";
                    }
                }
            }
            else
            {
                // The limits are printed as the raw numbers passed in, with no unit conversion.
                this.label_FreqRange.Text = "Frequency Range:" +
                    minFreq.ToString() + "--" + maxFreq.ToString();

                this.label_ErrorChannelList.Text = "Follow Channel is invaild:\r";
                for (int i = 0; i < 16; i++)
                {
                    if ((errorChanList & (1 << i)) != 0)
                    {
                        this.label_ErrorChannelList.Text += "CH - " + (i + 1).ToString() + "\r";
                    }
                }
            }
        }
    }
}
