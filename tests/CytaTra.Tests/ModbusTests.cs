/*
 * Unit tests that pin the wire format of the Modbus frame builders and the conversions in
 * EncodingTool. Each builder's output is compared with its expected hex body plus the CRC that
 * CRC_16 gives for that body. The tests need no order between them; every class makes its own
 * instance.
 */
using CytaTra.UsualClass;
using CytaTra.UsualClass.ModBus;
using Xunit;

namespace CytaTra.Tests
{
    public class ModbusTests
    {
        private readonly Modbus m_Modbus = new Modbus();

        [Fact]
        public void GetCrcAndCrc16GiveTheKnownCrc()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00 };
            byte[] crc = new byte[2];
            // The frame ends in two zero placeholder bytes, and the expected CRC equals CRC_16
            // over only the first six bytes, so GetCRC is expected to leave out the last two
            // bytes.
            Modbus.GetCRC(frame, ref crc);
            Assert.Equal(new byte[] { 0x84, 0x0A }, crc);
            Assert.Equal("840A", Modbus.CRC_16("010300000001"));
        }

        [Fact]
        public void BuildersLayOutTheFramesThatOrigFrmSends()
        {
            AssertFrame("010400000015", m_Modbus.SetModbusReadData(1, 0x04, 0x00, 0x00, 0x00, 21));
            // Register 40009 is 0x9C49, written high byte first.
            AssertFrame("01069C490005", m_Modbus.SetModbusWriteData(1, 0x06, 40009, 0x00, 5));
            AssertFrame("01039C40000D", m_Modbus.SetFlashReadData(1, 0x03, 40000, 13));
            // The byte count 4 matches the four bytes in "00017B00", and the function code 16
            // becomes 0x10.
            AssertFrame("01109C4000020400017B00", m_Modbus.SetFlashWriteData(1, 16, 40000, 2, 4, "00017B00", 0));
        }

        [Fact]
        public void SetFlashWriteDataGivesNullForAByteCountOver255()
        {
            // The byte count goes into a single byte, so 256 does not fit, and the builder is
            // expected to return null.
            Assert.Null(m_Modbus.SetFlashWriteData(1, 16, 40000, 2, 256, "00017B00", 0));
        }

        private static void AssertFrame(string body, byte[] frame)
        {
            // Uses the static tool on MainFrm to turn the built frame into hex, then checks the
            // body with its CRC appended.
            Assert.Equal(body + Modbus.CRC_16(body), MainFrm.m_Tool.byteToHexStr(frame));
        }
    }

    public class EncodingToolTests
    {
        private readonly EncodingTool m_Tool = new EncodingTool();

        [Fact]
        public void HexTextConvertsBothWays()
        {
            Assert.Equal("01A0FF", m_Tool.byteToHexStr(new byte[] { 0x01, 0xA0, 0xFF }));
            Assert.Equal(new byte[] { 0x01, 0xA0, 0xFF }, m_Tool.strToToHexByte("01 A0 FF"));
            // With an odd digit count, the lone last digit "C" is expected to become its own byte,
            // 0x0C.
            Assert.Equal(new byte[] { 0xAB, 0x0C }, m_Tool.strToToHexByte("ABC"));
            Assert.Null(m_Tool.strToToHexByte(""));
        }

        [Fact]
        public void AAaa_aaAAScalesToTenthsAndSwapsTheBytes()
        {
            // 12.3 times 10 gives 123 = 0x007B; swapping the bytes gives 0x7B00 = 31488.
            Assert.Equal(31488, m_Tool.AAaa_aaAA("12.3"));
            Assert.Equal(0, m_Tool.AAaa_aaAA("abc"));
        }

        [Fact]
        public void HexTextDecodesToCharactersAndBytes()
        {
            Assert.Equal("AB", EncodingTool.HexToASCII("4142"));
            Assert.Equal("A", m_Tool.HexstrToAscii("4100", System.Text.Encoding.Unicode));
            Assert.True(EncodingTool.IsHexadecimal("0aF9"));
            Assert.False(EncodingTool.IsHexadecimal("xyz41"));
            Assert.Equal(new byte[] { 0xAB, 0x0C }, m_Tool.GetFixLengthByte161("ab0c", 2));
            Assert.Equal(new[] { "0", "0", "0", "4" }, m_Tool.ByteToIP(m_Tool.IPToByte("1", "2", "3", "4")));
        }

        [Fact]
        public void RangeChecksRefuseValuesOutsideTheirRange()
        {
            Assert.True(m_Tool.FigIntData(5, 10, 0));
            Assert.False(m_Tool.FigIntData(20, 10, 0));
            Assert.True(m_Tool.FigSingleData(1.5f, 10, 0));
            Assert.False(m_Tool.FigSingleData(20.5f, 10, 0));
        }

        [Fact]
        public void SysInfoSurvivesStructToBytesAndBack()
        {
            SYSINFO info = new SYSINFO
            {
                Version = 1, VoltRange = 2, DeviceAddr = 3, BaudMode = 4,
                Group_B = new byte[] { 1, 5, 0, 0, 0, 0 },
                Group_No = new byte[] { 4, 8, 0, 0, 0, 0 },
                AinType = new byte[] { 0, 1 },
                AdMax = new short[] { 100, -200 },
                AdMin = new short[] { 0, -10 }
            };
            byte[] bytes = EncodingTool.StructToBytes(info, 0);
            // Four single-byte fields plus 6 + 6 + 2 array bytes plus two 2-element short arrays
            // (4 + 4) give 26.
            Assert.Equal(26, bytes.Length);
            SYSINFO back = (SYSINFO)EncodingTool.ByteToStruct(bytes, typeof(SYSINFO));
            Assert.Equal(info.Group_B, back.Group_B);
            Assert.Equal(info.Group_No, back.Group_No);
            Assert.Equal(info.AinType, back.AinType);
            Assert.Equal(info.AdMax, back.AdMax);
            Assert.Equal(info.AdMin, back.AdMin);
            Assert.Equal(4, back.BaudMode);
        }
    }
}
