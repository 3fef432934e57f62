// Stand-in for the radio, a device these machines don't have. It opens the device end of a serial
// line (a pty pair made by socat) and answers the program's protocol, keeping the radio's 80-byte
// tuning block (0x0090-0x00DF) in an .ltdat file; a file that doesn't exist starts as 80 zero
// bytes. It prints one line per request.
//   mono RadioStandIn.exe <device> <file.ltdat>
using System;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace RadioStandIn
{
    static class Program
    {
        const int TuneBase = 0x0090;

        static void Main(string[] args)
        {
            string file = args[1];
            SerialPort port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("radio stand-in on " + args[0] + ", tuning block in " + file);
            while (true)
            {
                int cmd = port.ReadByte();
                if (cmd == 'P')
                {
                    if (Encoding.ASCII.GetString(Read(port, 6)) == "ROGRAM")
                    {
                        port.Write(new byte[] { 0x06 }, 0, 1);
                        Console.WriteLine("PROGRAM: connected");
                    }
                }
                else if (cmd == 'R' || cmd == 'W')
                {
                    byte[] head = Read(port, 3);
                    int addr = head[0] << 8 | head[1], len = head[2];
                    byte[] data = cmd == 'W' ? Read(port, len) : null;
                    byte[] block = File.Exists(file) ? File.ReadAllBytes(file) : new byte[80];
                    if (addr < TuneBase || addr - TuneBase + len > block.Length)
                    {
                        Console.WriteLine((char)cmd + " 0x" + addr.ToString("X4") + ": outside the tuning block");
                        continue;
                    }
                    if (cmd == 'R')
                    {
                        byte[] answer = new byte[4 + len];
                        answer[0] = (byte)'W';
                        Array.Copy(head, 0, answer, 1, 3);
                        Array.Copy(block, addr - TuneBase, answer, 4, len);
                        port.Write(answer, 0, answer.Length);
                    }
                    else
                    {
                        Array.Copy(data, 0, block, addr - TuneBase, len);
                        File.WriteAllBytes(file, block);
                        port.Write(new byte[] { 0x06 }, 0, 1);
                    }
                    Console.WriteLine((char)cmd + " 0x" + addr.ToString("X4") + " " + len + " bytes");
                }
            }
        }

        static byte[] Read(SerialPort port, int count)
        {
            byte[] buf = new byte[count];
            for (int n = 0; n < count; )
                n += port.Read(buf, n, count - n);
            return buf;
        }
    }
}
