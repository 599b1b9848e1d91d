using System.Threading;
using System.Windows.Forms;

namespace CytaTra.UsualClass
{
    /// <summary>
    /// 程序共用状态: the tools, the port and the board's settings that the forms share.
    /// </summary>
    public class MainFrm
    {
        /// <summary>
        /// 编码工具
        /// </summary>
        public static EncodingTool m_Tool = new EncodingTool();

        /// <summary>
        /// Modbus报文
        /// </summary>
        public static Modbus m_Modbus = new Modbus();

        /// <summary>
        /// 设备参数; its arrays stay null until a Read fills it from the board.
        /// </summary>
        public static ModBus.SYSINFO m_SysInfo;

        /// <summary>
        /// 串口
        /// </summary>
        public static SerialPortTool m_serialPort = new SerialPortTool();

        /// <summary>
        /// 设备地址, as typed in the main window.
        /// </summary>
        public static string addressByte = "1";

        /// <summary>
        /// Set once the board's settings were read and checked.
        /// </summary>
        public static bool m_IsRightData = false;

        /// <summary>
        /// 界面语言
        /// </summary>
        public LanguageStyte m_languagestyte = LanguageStyte.Chinese;

        /// <summary>
        /// 显示信息, set by the main window.
        /// </summary>
        public DelAddMess m_DelAddMess;

        /// <summary>
        /// 添加信息
        /// </summary>
        public void AddMess(string sMess)
        {
            if (m_DelAddMess != null)
                m_DelAddMess(sMess);
        }

        /// <summary>
        /// 延时: waits nTimes steps of nStep milliseconds, handling window messages between steps
        /// when bDoEvents is set.
        /// </summary>
        public static void SleepOnTime(int nTimes, int nStep, bool bDoEvents)
        {
            for (int i = 0; i < nTimes; i++)
            {
                Thread.Sleep(nStep);
                if (bDoEvents)
                    Application.DoEvents();
            }
        }
    }
}
