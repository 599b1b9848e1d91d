/*
 * Holds the parts of a message (address byte, register address halves, element count bytes,
 * register count, returned value text and CRC text) in mutable fields behind plain get/set
 * properties. The class does no parsing, validation or CRC checking itself, so callers may fill
 * and read the values in any order.
 */
using System;

namespace CytaTra.UsualClass.ModBus
{
    public class CommStruct
    {
        #region 私有成员

        /// <summary>
        /// Starts at 0x06, so a new instance carries that byte until a caller assigns another. The
        /// string fields start null and the count bytes start at zero.
        /// </summary>
        private byte _MachineAdress = 0x06;
        //返回的计算机地址及功能码
        private string _HighFlashBit;
        private string _LowFlashBit;
        //返回值地址的高低位
        //元素个数的高低位(Word类元素使用在写类报文时）
        private byte _HighNumBit;
        /// <summary>
        /// The count is stored as two separate bytes that the class never combines.
        /// </summary>
        private byte _LowNumBit;
        //要读取寄存器的数量
        private string _RegNum;
        //信息中包含的大端返回值的字符表示
        private string _TextValue;
        //接收到数据报文的CRC值
        private string _CRCValue;

        #endregion 私有成员

        #region 公共属性
        /// <summary>
        /// 返回的计算机地址及功能码
        /// </summary>
        public Byte MachineAdress
        {
            // No checks are made, so any byte is stored as given.
            set { _MachineAdress = value; }
            get { return _MachineAdress; }
        }
        /// <summary>
        /// 返回值地址的高地位
        /// </summary>
        public string HighFlashRegBit
        {
            set { _HighFlashBit = value; }
            get { return _HighFlashBit; }
        }
        /// <summary>
        /// 返回文件地址的低位
        /// </summary>
        public string LowFlashBit
        {
            set { _LowFlashBit = value; }
            get { return _LowFlashBit; }
        }
        /// <summary>
        /// 元素个数的高位(Word类元素使用在写类报文时）
        /// </summary>
        public Byte HighNumBit
        {
            set { _HighNumBit = value; }
            get { return _HighNumBit; }
        }
        /// <summary>
        /// 元素个数的低位(Word类元素使用在写类报文时）
        /// </summary>
        public Byte LowNumBit
        {
            set { _LowNumBit = value; }
            get { return _LowNumBit; }
        }


        /// <summary>
        /// 要读取寄存器的数量
        /// </summary>
        public string RegNum
        {
            set { _RegNum = value; }
            get { return _RegNum; }
        }

        /// <summary>
        /// 信息中包含的大端返回值的字符表示
        /// </summary>
        public string TextValue
        {
            set { _TextValue = value; }
            get { return _TextValue; }
        }
        /// <summary>
        /// 返回的接收到数据报文的CRC值
        /// </summary>
        public string CRCValue
        {
            // The CRC is kept as text and is not compared here with one computed from the frame.
            set { _CRCValue = value; }
            get { return _CRCValue; }
        }
        #endregion 公共属性

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public CommStruct()
        {

        }

    }
}
