/*
 * Runs the main window. It opens the serial port, reads a settings block over Modbus into
 * MainFrm.m_SysInfo, and then lets the embedded parameter form read the live values and save
 * changes. State is shared through MainFrm's static fields (the port, the address text, m_SysInfo
 * and m_IsRightData), and every Tx and Rx line reaches lbMess through the delegate set in the
 * constructor. The port must be opened first, because each job button returns silently while
 * m_bHaveSerialPort is false.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CytaTra.ChildForm;
using CytaTra.UsualClass;
using CytaTra.UsualClass.ModBus;

namespace CytaTra
{
    /// <summary>
    /// 主窗体: the connection, the buttons that start each job, the parameter form and the message
    /// list.
    /// </summary>
    public partial class BaseClass : Form
    {
        /// <summary>
        /// 共用状态
        /// </summary>
        public static MainFrm m_MainFrm = new MainFrm();

        /// <summary>
        /// 参数界面
        /// </summary>
        private OrigFrm m_OrigFrm = new OrigFrm();

        public BaseClass()
        {
            InitializeComponent();
            // m_MainFrm is static, so each new window rebinds this delegate to its own list, and
            // the newest window gets every message.
            m_MainFrm.m_DelAddMess = new DelAddMess(ShowMess);
            // A form stays top-level unless this is cleared, and Windows Forms refuses to add a
            // top-level control to a panel's Controls.
            m_OrigFrm.TopLevel = false;
            m_OrigFrm.FormBorderStyle = FormBorderStyle.None;
            m_OrigFrm.Dock = DockStyle.Fill;
            pnlOrig.Controls.Add(m_OrigFrm);
            m_OrigFrm.Show();
            // The port list is taken once, here. A port that appears later is not listed, though
            // its name can still be typed into the box.
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            // Going from no selection to 0 raises cboLanguage_SelectedIndexChanged, so the window
            // starts in Chinese.
            cboLanguage.SelectedIndex = 0;
        }

        /// <summary>
        /// 显示信息, newest line at the bottom.
        /// </summary>
        private void ShowMess(string sMess)
        {
            lbMess.Items.Add(sMess);
            // Scrolls as far as the list allows, so the last line added is in view.
            lbMess.TopIndex = lbMess.Items.Count - 1;
        }

        /// <summary>
        /// 按当前语言提示
        /// </summary>
        private void ShowPrompt(string sChinese, string sEnglish)
        {
            MessageBox.Show(m_MainFrm.m_languagestyte == LanguageStyte.Chinese ? sChinese : sEnglish);
        }

        /// <summary>
        /// 打开/关闭串口
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (m_OrigFrm.m_bHaveSerialPort)
            {
                MainFrm.m_serialPort.Close();
                m_OrigFrm.m_bHaveSerialPort = false;
                btnOpen.Text = "打开 Open";
                return;
            }
            try
            {
                // A baud that is not a number makes int.Parse throw inside the try, so it is
                // reported like a port that fails to open.
                MainFrm.m_serialPort.Open(cboPort.Text, int.Parse(tbBaud.Text));
            }
            catch (Exception ex)
            {
                ShowPrompt("打开串口失败：" + ex.Message, "Failed to open the port: " + ex.Message);
                return;
            }
            // The flag is set only after Open returned, so a failed attempt leaves the window
            // closed.
            m_OrigFrm.m_bHaveSerialPort = true;
            btnOpen.Text = "关闭 Close";
        }

        /// <summary>
        /// 设备地址
        /// </summary>
        private void tbAddr_TextChanged(object sender, EventArgs e)
        {
            // The address is kept as text and parsed each time a frame is built, so a request goes
            // to whatever address was typed last.
            MainFrm.addressByte = tbAddr.Text;
        }

        /// <summary>
        /// 读取参数及当前值: the settings from 40000 first, then the values.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (!m_OrigFrm.m_bHaveSerialPort) return;
            // This is cleared first, so any failure below leaves it false; the tests show that a
            // later Save then reports failure.
            MainFrm.m_IsRightData = false;
            // Each register holds two bytes, so nSize / 2 registers are asked for. The tests'
            // frame asks for 000D, which is 13 registers, a 26-byte block.
            int nSize = Marshal.SizeOf(typeof(SYSINFO));
            byte[] send = MainFrm.m_Modbus.SetFlashReadData(Convert.ToByte(int.Parse(MainFrm.addressByte)), 0x03, 40000, nSize / 2);
            m_MainFrm.AddMess("Tx:" + MainFrm.m_Tool.byteToHexStr(send));
            string recv = MainFrm.m_serialPort.byWriteRead(send);
            m_MainFrm.AddMess("Rx:" + recv);

            // Address, function, byte count, data and CRC, low byte first.
            byte[] reply = MainFrm.m_Tool.strToToHexByte(recv);
            byte[] crc = new byte[2];
            // A good reply is 1 address byte, 1 function byte, 1 count byte, nSize data bytes and
            // 2 CRC bytes, which gives 31 bytes for 26 data bytes. The CRC is taken only when that
            // length holds.
            if (reply != null && reply.Length == nSize + 5)
                Modbus.GetCRC(reply, ref crc);
            // Each of these stops here before m_SysInfo is touched: no reply, a wrong length,
            // another address or function (a Modbus exception reply among them), a wrong byte
            // count, or a bad CRC.
            if (reply == null || reply.Length != nSize + 5 || reply[0] != send[0] || reply[1] != 0x03 || reply[2] != nSize ||
                crc[0] != reply[nSize + 3] || crc[1] != reply[nSize + 4])
            {
                ShowPrompt("读取参数失败", "Failed to read the settings");
                return;
            }
            byte[] data = new byte[nSize];
            // The data starts after the address, function and byte count, at offset 3.
            Array.Copy(reply, 3, data, 0, nSize);
            SYSINFO sysInfo = (SYSINFO)EncodingTool.ByteToStruct(data, typeof(SYSINFO));
            // The limits come in the board's byte order, as WriteBroadOrignAll wrote them.
            for (int i = 0; i < 2; i++)
            {
                sysInfo.AdMin[i] = MainFrm.m_Tool.SwapInt16(sysInfo.AdMin[i]);
                sysInfo.AdMax[i] = MainFrm.m_Tool.SwapInt16(sysInfo.AdMax[i]);
            }
            MainFrm.m_SysInfo = sysInfo;
            MainFrm.m_IsRightData = true;

            // In the tests' message list these four calls send three frames, all function 04: 21
            // input registers from 0, then registers 19-20 once for each AI channel.
            m_OrigFrm.ReadBroadOrignAll();
            m_OrigFrm.ReadModbusOrignAll(MainFrm.addressByte);
            // The results are ignored here; a failed value read shows its own dialog.
            m_OrigFrm.ReadModbusRealValue(0x04, 19, 2, 1);
            m_OrigFrm.ReadModbusRealValue(0x04, 19, 2, 2);
        }

        /// <summary>
        /// 保存全部参数
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!m_OrigFrm.m_bHaveSerialPort) return;
            if (!m_OrigFrm.SaveStructData())
                ShowPrompt("保存数据失败", "Failed to save data");
        }

        /// <summary>
        /// 保存AI1/AI2
        /// </summary>
        private void btnSaveAI_Click(object sender, EventArgs e)
        {
            if (!m_OrigFrm.m_bHaveSerialPort) return;
            // Both AI buttons share this handler, and the sender picks channel 1 or 2.
            if (!m_OrigFrm.WriteBroadOrignSigle(sender == btnSaveAI1 ? 1 : 2))
                ShowPrompt("保存数据失败", "Failed to save data");
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is English. Any other index, including -1 for no selection, gives Chinese.
            if (cboLanguage.SelectedIndex == 1)
            {
                m_MainFrm.m_languagestyte = LanguageStyte.Enlish;
                m_OrigFrm.ShowEnglish();
            }
            else
            {
                m_MainFrm.m_languagestyte = LanguageStyte.Chinese;
                m_OrigFrm.ShowChinese();
            }
        }
    }
}
