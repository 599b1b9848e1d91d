// Stand-in for the BMS board, a device that is not rebuilt. It answers Modbus RTU frames on the
// board end of a pseudo-terminal pair: 03 and 04 read its holding and input registers, 06 and
// 16 write its holding registers. Input registers 0-20 (cells 1-12, groups 1-6, the total, AI1,
// AI2) come from a data file, one decimal value a line.
// Usage: BmsBoard.exe PORT DATAFILE [ADDRESS]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace BmsBoard
{
    static class Program
    {
        static readonly ushort[] holding = new ushort[65536];
        static readonly ushort[] input = new ushort[65536];
        static byte address = 1;

        static void Main(string[] args)
        {
            string[] lines = File.ReadAllLines(args[1]);
            for (int i = 0; i < lines.Length && i < 21; i++)
                input[i] = (ushort)short.Parse(lines[i].Trim());
            if (args.Length > 2)
                address = byte.Parse(args[2]);

            SerialPort port = new SerialPort(args[0], 9600);
            port.ReadTimeout = 20;
            port.Open();
            List<byte> frame = new List<byte>();
            while (true)
            {
                try
                {
                    frame.Add((byte)port.ReadByte());
                }
                catch (TimeoutException)
                {
                    // A silent gap ends the frame.
                    if (frame.Count == 0)
                        continue;
                    byte[] reply = Answer(frame.ToArray());
                    frame.Clear();
                    if (reply != null)
                        port.Write(reply, 0, reply.Length);
                }
            }
        }

        static byte[] Answer(byte[] request)
        {
            if (request.Length < 8 || request[0] != address || Crc(request, request.Length - 2) != Word(request, request.Length - 2, false))
                return null;
            int start = Word(request, 2, true);
            int count = Word(request, 4, true);
            List<byte> reply = new List<byte> { request[0], request[1] };
            switch (request[1])
            {
                case 0x03:
                case 0x04:
                    ushort[] registers = request[1] == 0x03 ? holding : input;
                    reply.Add((byte)(count * 2));
                    for (int i = 0; i < count; i++)
                    {
                        ushort value = registers[(start + i) & 0xFFFF];
                        reply.Add((byte)(value >> 8));
                        reply.Add((byte)value);
                    }
                    break;
                case 0x06:
                    holding[start] = (ushort)count;
                    reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;
                case 0x10:
                    if (request.Length != 9 + count * 2)
                        return null;
                    for (int i = 0; i < count; i++)
                        holding[(start + i) & 0xFFFF] = (ushort)Word(request, 7 + i * 2, true);
                    reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;
                default:
                    return null;
            }
            int crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        static int Word(byte[] data, int offset, bool highFirst)
        {
            return highFirst ? (data[offset] << 8) | data[offset + 1] : data[offset] | (data[offset + 1] << 8);
        }

        // CRC-16/MODBUS: start 0xFFFF, reflected polynomial 0xA001.
        static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
