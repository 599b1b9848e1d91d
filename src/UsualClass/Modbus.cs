/*
 * Builds Modbus RTU request frames as byte arrays and computes their CRC-16/MODBUS value (start
 * 0xFFFF, reflected polynomial 0xA001). Each builder fills fixed fields, copies any payload, then
 * calls GetCRC on the whole frame. GetCRC reads every byte except the last two, so those two slots
 * stay reserved and afterwards receive the CRC, low byte first. Integer addresses and counts are
 * split into a high and a low byte through their hex text. CRC_16 computes the same value for a
 * hex string and returns it in the same low-first order.
 */
using System;

namespace CytaTra.UsualClass
{
    public class Modbus
    {
        /// <summary>
        /// Each two hex digits become one byte: "0103" gives 01 03. An odd trailing digit is
        /// ignored and spaces are not removed.
        /// </summary>
        public static byte[] StrToByte(string data)
        {
            byte[] returnbyte = new byte[data.Length / 2];

            for (int i = 0; i < data.Length / 2; i++)
            {
                returnbyte[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }
            return returnbyte;
        }


        /*Calculate and return the CRC check code of the message data */
        /*Parameters: message--the data string to be computed */
        /*CRC--Result of compute CRC */

        public static void GetCRC(byte[] message, ref byte[] CRC)
        {

            //声明16/8位2进制变量
            UInt16 wCrc;
            byte n;
            char shift;

            //变量初始化
            wCrc = 0xffff;

            int j = 0;
            // The last two bytes are left out because they are the frame's CRC slots. A message of
            // two bytes or fewer leaves the value at 0xFFFF.
            while (j < message.Length - 2)
            {
                //将新接收到的数据移入导致溢出的低位   
                wCrc = (UInt16)(wCrc ^ message[j]); // XOR byte into least sig. byte of crc    
                // Each of the 8 passes shifts out the low bit and, if that bit was 1, XORs in
                // 0xA001, the reflected form of polynomial 0x8005.
                for (n = 0; n < 8; n++)  /* 循环第8位2进制)*/
                {
                    //向右移出一位判断移出的位是否为1 
                    shift = (char)(wCrc & 1);

                    wCrc = (UInt16)((wCrc >> 1) & 0x7fff);   // Shift right one bit  
                                                             //判断移出的一位是否为1：0不变1异或0xA001   
                    if (shift == 1) wCrc = (UInt16)(wCrc ^ 0xA001);
                }
                j++;
            }
            //16位的CRC拆成两个8位(返回值)   
            CRC[1] = (byte)((wCrc >> 8) & 0xff);  // extract high-order byte   
            // The low byte goes in CRC[0], so frames carry it first: for 01 03 00 00 00 01 the
            // value 0x0A84 ends the frame as 84 0A.
            CRC[0] = (byte)(wCrc & 0xff);         // extract low-order byte

        }

        public static string CRC_16(string data)
        {
            // Odd-length input is rejected here, and non-hex digits make StrToByte throw.
            if (data.Length % 2 != 0)
            {
                throw new Exception("Parameter\"data\"length error");
            }
            byte[] buf = StrToByte(data);        //传入的data为string类型
            ushort crc = 0XFFFF;               //这里指定为CRC-16/MODBUS 
            // Unlike GetCRC, every byte is included, so the string must hold only the message,
            // without CRC slots.
            for (int i = 0; i < buf.Length; i++)
            {
                crc ^= buf[i];                //异或 （根据指定标准的refIn，若是要取反则为（byte）~buf[i]）
                for (int j = 0; j < 8; j++)
                {
                    ushort tmp = (ushort)(crc & 1);
                    crc >>= 1;//右移(根据上标准的 refIn=否时的if判断，左移还是右移需要明确参数标准)
                    if (tmp == 1)
                    {
                        crc ^= (0XA001);//（若根据标准指定了异或值，则要与指定的异或值异或）
                    }
                }
            }

            // Str holds the value high byte first; the swap below puts it in frame order:
            // "010300000001" returns "840A".
            string Str = crc.ToString("X4");

            //高低字节交换输出
            return Str.Substring(2, 2) + Str.Substring(0, 2);//最终输出的crc值
        }


        public byte[] SetModbusReadData(byte SlaveAddr, byte FunCode, byte HighAddr, byte LowAddr, byte HighData, byte LowData)
        {
            // Builds an 8-byte frame: slave, function, two address bytes and two data bytes
            // exactly as given, then the CRC in bytes 6 and 7.
            byte[] data = new byte[8];
            byte[] crc = new byte[2];

            data[0] = SlaveAddr;
            data[1] = FunCode;
            data[2] = HighAddr;
            data[3] = LowAddr;

            data[4] = HighData;
            data[5] = LowData;

            GetCRC(data, ref crc);

            data[data.Length - 2] = crc[0];
            data[data.Length - 1] = crc[1];

            return data;

        }
        public byte[] SetModbusWriteData(byte SlaveAddr, byte FunCode, int Addr, byte DataHigh, byte DataLow)
        {
            byte[] data = new byte[8];
            byte[] crc = new byte[2];

            data[0] = SlaveAddr;
            data[1] = FunCode;
            // The address is split through its hex text: 0x1234 gives "1234", so bytes 12 and 34,
            // and 5 gives "5", so 00 and 05. For 0 to 0xFFFF this equals Addr >> 8 and Addr &
            // 0xFF. A larger or negative Addr leaves more than two digits for the high byte, and
            // Convert.ToByte throws OverflowException.
            string addr = Addr.ToString("X");
            if (addr.Length <= 2)
            {
                data[2] = 0;
                data[3] = Convert.ToByte(addr, 16);
            }
            else
            {
                data[2] = Convert.ToByte(addr.Substring(0, addr.Length - 2), 16);
                data[3] = Convert.ToByte(addr.Substring(addr.Length - 2, 2), 16);
            }
            data[4] = DataHigh;
            data[5] = DataLow;

            GetCRC(data, ref crc);

            data[data.Length - 2] = crc[0];
            data[data.Length - 1] = crc[1];

            return data;

        }

        public byte[] SetModbus16WriteData(byte SlaveAddr, byte FunCode, byte HighAddr, byte LowAddr, byte HighData, byte LowData, int Count, int data)
        {
            // Builds an 11-byte frame: bytes 0 to 5 as given, byte 6 the count, bytes 7 and 8 one
            // 16-bit value, and bytes 9 and 10 the CRC. Only one value fits, whatever Count says.
            byte[] Data = new byte[11];
            byte[] crc = new byte[2];

            Data[0] = SlaveAddr;
            Data[1] = FunCode;
            Data[2] = HighAddr;
            Data[3] = LowAddr;
            Data[4] = HighData;
            Data[5] = LowData;
            // Convert.ToByte throws OverflowException for a Count outside 0 to 255.
            Data[6] = Convert.ToByte(Count);

            // data is split into its high and low byte the same way as the address in
            // SetModbusWriteData.
            string nData = data.ToString("X");
            if (nData.Length <= 2)
            {
                Data[7] = 0;
                Data[8] = Convert.ToByte(nData, 16);
            }
            else
            {
                Data[7] = Convert.ToByte(nData.Substring(0, nData.Length - 2), 16);
                Data[8] = Convert.ToByte(nData.Substring(nData.Length - 2, 2), 16);
            }


            GetCRC(Data, ref crc);

            Data[Data.Length - 2] = crc[0];
            Data[Data.Length - 1] = crc[1];

            return Data;

        }
        public byte[] SetModbus16WriteData(byte SlaveAddr, byte FunCode, byte HighAddr, byte LowAddr, byte HighData, byte LowData, int Count, byte data1, byte data2)
        {
            // Uses the same 11-byte layout as the other overload, with the two data bytes passed
            // in directly.
            byte[] Data = new byte[11];
            byte[] crc = new byte[2];

            Data[0] = SlaveAddr;
            Data[1] = FunCode;
            Data[2] = HighAddr;
            Data[3] = LowAddr;
            Data[4] = HighData;
            Data[5] = LowData;
            Data[6] = Convert.ToByte(Count);
            Data[7] = data1;
            Data[8] = data2;

            GetCRC(Data, ref crc);

            Data[Data.Length - 2] = crc[0];
            Data[Data.Length - 1] = crc[1];

            return Data;

        }

        public byte[] SetBoolWriteData(byte slave, byte func, int num, int Addr, string context, int nTimes = 0)
        {
            try
            {
                // The payload comes from the hex text in context. The frame is that payload plus
                // 10 bytes: slave, function, two zero bytes, num, Addr, the payload, then the CRC.
                byte[] strBuff = MainFrm.m_Tool.strToToHexByte(context);

                // A two-byte payload gives a 12-byte frame, with the payload in bytes 8 and 9 and
                // the CRC in bytes 10 and 11.
                byte[] bBuff = new byte[strBuff.Length + 10];
                byte[] crc = new byte[2];

                bBuff[0] = slave;
                bBuff[1] = func;

                bBuff[2] = 0;
                bBuff[3] = 0;

                // num and Addr are split through their hex text as in SetModbusWriteData, so a
                // value above 0xFFFF throws and ends in the catch.
                string numb = num.ToString("X");
                if (numb.Length <= 2)
                {
                    bBuff[4] = 0;
                    bBuff[5] = Convert.ToByte(numb, 16);
                }
                else
                {
                    bBuff[4] = Convert.ToByte(numb.Substring(0, numb.Length - 2), 16);
                    bBuff[5] = Convert.ToByte(numb.Substring(numb.Length - 2, 2), 16);
                }
                string addr = Addr.ToString("X");
                if (addr.Length <= 2)
                {
                    bBuff[6] = 0;
                    bBuff[7] = Convert.ToByte(addr, 16);
                }
                else
                {
                    bBuff[6] = Convert.ToByte(addr.Substring(0, addr.Length - 2), 16);
                    bBuff[7] = Convert.ToByte(addr.Substring(addr.Length - 2, 2), 16);
                }
                for (int i = 0; i < strBuff.Length; i++)
                {
                    bBuff[8 + i] = strBuff[i];
                }

                Modbus.GetCRC(bBuff, ref crc);

                bBuff[bBuff.Length - 2] = crc[0];
                bBuff[bBuff.Length - 1] = crc[1];

                return bBuff;


            }
            catch
            {
                // Any exception inside the try, such as an oversize num or Addr, returns null, so
                // callers must check the result before sending.
                return null;
            }
        }

        public byte[] SetBoolReadData(byte slave, byte func, byte HighBit, byte LowBit, byte HighNum, byte LowNum, int addr)
        {
            // Builds a 10-byte frame: six given bytes, then addr split into bytes 6 and 7, then
            // the CRC in bytes 8 and 9.
            byte[] data = new byte[10];
            byte[] crc = new byte[2];

            data[0] = slave;
            data[1] = func;
            data[2] = HighBit;
            data[3] = LowBit;
            data[4] = HighNum;
            data[5] = LowNum;

            string nAddr = addr.ToString("X");
            if (nAddr.Length <= 2)
            {
                data[6] = 0;
                data[7] = Convert.ToByte(nAddr, 16);
            }
            else
            {
                data[6] = Convert.ToByte(nAddr.Substring(0, nAddr.Length - 2), 16);
                data[7] = Convert.ToByte(nAddr.Substring(nAddr.Length - 2, 2), 16);
            }

            GetCRC(data, ref crc);

            data[data.Length - 2] = crc[0];
            data[data.Length - 1] = crc[1];

            return data;

        }

        public byte[] SetFlashWriteData(byte nSlave, byte nFuncode, int Addr, int RegistNum, int num, string context, int nTimes = 0)
        {
            try
            {
                byte[] strBuff = MainFrm.m_Tool.strToToHexByte(context);

                // The frame is the payload plus 9 bytes: slave, function, Addr in bytes 2 and 3,
                // RegistNum in 4 and 5, num in 6, the payload from 7, and the CRC in the last two.
                // A two-byte payload gives 11 bytes.
                byte[] bBuff = new byte[strBuff.Length + 9];
                byte[] crc = new byte[2];

                bBuff[0] = nSlave;
                bBuff[1] = nFuncode;

                string nAddr = Addr.ToString("X");
                if (nAddr.Length <= 2)
                {
                    bBuff[2] = 0;
                    bBuff[3] = Convert.ToByte(nAddr, 16);
                }
                else
                {
                    bBuff[2] = Convert.ToByte(nAddr.Substring(0, nAddr.Length - 2), 16);
                    bBuff[3] = Convert.ToByte(nAddr.Substring(nAddr.Length - 2, 2), 16);
                }

                string nRegNu = RegistNum.ToString("X");
                if (nRegNu.Length <= 2)
                {
                    bBuff[4] = 0;
                    bBuff[5] = Convert.ToByte(nRegNu, 16);
                }
                else
                {
                    bBuff[4] = Convert.ToByte(nRegNu.Substring(0, nRegNu.Length - 2), 16);
                    bBuff[5] = Convert.ToByte(nRegNu.Substring(nRegNu.Length - 2, 2), 16);
                }
                // num goes in one byte, so a value over 255 throws and the method returns null.
                bBuff[6] = Convert.ToByte(num);

                for (int i = 0; i < strBuff.Length; i++)
                {
                    bBuff[7 + i] = strBuff[i];
                }

                Modbus.GetCRC(bBuff, ref crc);

                bBuff[bBuff.Length - 2] = crc[0];
                bBuff[bBuff.Length - 1] = crc[1];

                return bBuff;


            }
            catch
            {
                return null;
            }
        }

        public byte[] SetFlashReadData(byte bSlave, byte funcode, int addr, int data)
        {


            // Builds an 8-byte frame: slave, function, addr in bytes 2 and 3, data in 4 and 5, and
            // the CRC in 6 and 7. Each int is split through its hex text as in SetModbusWriteData.
            byte[] bBuff = new byte[8];
            byte[] bCrc = new byte[2];

            bBuff[0] = bSlave;
            bBuff[1] = funcode;

            string nAddr = addr.ToString("X");
            if (nAddr.Length <= 2)
            {
                bBuff[2] = 0;
                bBuff[3] = Convert.ToByte(nAddr, 16);
            }
            else
            {
                bBuff[2] = Convert.ToByte(nAddr.Substring(0, nAddr.Length - 2), 16);
                bBuff[3] = Convert.ToByte(nAddr.Substring(nAddr.Length - 2, 2), 16);
            }

            string nNum = data.ToString("X");
            if (nNum.Length <= 2)
            {
                bBuff[4] = 0;
                bBuff[5] = Convert.ToByte(nNum, 16);
            }
            else
            {
                bBuff[4] = Convert.ToByte(nNum.Substring(0, nNum.Length - 2), 16);
                bBuff[5] = Convert.ToByte(nNum.Substring(nNum.Length - 2, 2), 16);
            }


            GetCRC(bBuff, ref bCrc);

            bBuff[bBuff.Length - 2] = bCrc[0];
            bBuff[bBuff.Length - 1] = bCrc[1];

            return bBuff;

        }

    }


}
