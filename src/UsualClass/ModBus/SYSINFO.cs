using System.Runtime.InteropServices;
using System;

namespace CytaTra.UsualClass.ModBus
{
    /// <summary>
    /// device system settings
    /// structure definition
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public  struct SYSINFO
    {
        /// <summary>
        /// version
        /// </summary>
        public byte Version;

        /// <summary>
        /// maximum voltage
        /// </summary>
        public  byte  VoltRange;//最大电压

        /// <summary>
        /// 设备地址
        /// </summary>
        public  byte DeviceAddr;//设备地址

        /// <summary>
        /// 波特率 
        /// </summary>
        public  byte  BaudMode;//波特率 

        /// <summary>
        /// 信道数
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Group_B;//信道数


        /// <summary>
        /// 通组号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Group_No;//通组号


        /// <summary>
        /// 通道类型
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] AinType;//通道类型


        /// <summary>
        /// 上限值
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public  Int16[] AdMax;//上限值


        /// <summary>
        /// 下限值
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public  Int16[] AdMin;//下限值
    }

}
