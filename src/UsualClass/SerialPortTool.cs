using System.IO.Ports;

namespace CytaTra.UsualClass
{
    /// <summary>
    /// 串口收发
    /// </summary>
    public class SerialPortTool
    {
        private SerialPort m_Port;

        /// <summary>
        /// 打开串口
        /// </summary>
        public void Open(string sPortName, int nBaudRate)
        {
            SerialPort port = new SerialPort(sPortName, nBaudRate);
            port.Open();
            m_Port = port;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void Close()
        {
            if (m_Port != null)
                m_Port.Close();
            m_Port = null;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        public void Write(byte[] data)
        {
            m_Port.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 读取已接收的数据, as hex text; "" when none.
        /// </summary>
        public string strRead()
        {
            int nCount = m_Port.BytesToRead;
            if (nCount <= 0)
                return "";
            byte[] buffer = new byte[nCount];
            nCount = m_Port.Read(buffer, 0, nCount);
            System.Array.Resize(ref buffer, nCount);
            return MainFrm.m_Tool.byteToHexStr(buffer);
        }

        /// <summary>
        /// 主从问答: writes, waits for the reply and returns it as hex text.
        /// </summary>
        public string byWriteRead(byte[] data)
        {
            Write(data);
            MainFrm.SleepOnTime(10, 10, true);
            return strRead();
        }
    }
}
