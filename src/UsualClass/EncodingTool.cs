/*
 * Converts between text, raw bytes and hex-digit strings. It also swaps byte order, marshals
 * structs to and from byte arrays, turns Unix seconds into dates, packs IPv4 octets and checks
 * numeric text. Most hex parsers share one rule: spaces are stripped, an odd-length string gets a
 * '0' inserted before its last digit, and each two digits then form one byte, so "1 2 3" becomes
 * 12 03. Some instance methods build on others, for example GetFixLengthByte on strToToHexByte1
 * and the string endian methods on GetFixLengthByte.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace CytaTra.UsualClass
{
    /// <summary>
    /// No member keeps state between calls. Each result depends only on the arguments and, for some
    /// members, on the machine's default encoding, byte order or time zone.
    /// </summary>
    public class EncodingTool
    {
        /// <summary>
        /// 字符串转为Unicode码字符串
        /// </summary>
        /// <param name="source">存在Unicode码的字符串</param>
        /// <returns></returns>
        /// 转化字节
        public byte[] EncodingASCII(string buf)
        {
            // Encoding.Unicode is UTF-16 little-endian, two bytes per character: "AB" gives 41 00
            // 42 00.
            return Encoding.Unicode.GetBytes(buf);
        }
        //转化字节
        public string DecodingASCII(byte[] bt)
        {
            // Reads the bytes as UTF-16 little-endian pairs, so it reverses EncodingASCII: 41 00
            // 42 00 gives "AB".
            return Encoding.Unicode.GetString(bt);
        }

        public static byte[] EncodingUTF_8(string buf)
        {
            // Characters outside ASCII take two to four bytes, so the array can be longer than the
            // string: "é" gives C3 A9.
            return Encoding.UTF8.GetBytes(buf);
        }
        //转化字节
        public static string DecodingUTF_8(byte[] bt)
        {
            return Encoding.UTF8.GetString(bt);
        }
        /// <summary>
        /// 字符串转Byte
        /// </summary>
        public byte[] StringToByte(string str)
        {
            // Encoding.Default is the platform's default encoding, so the bytes for non-ASCII text
            // can differ between machines. ByteToString must decode with the same encoding to get
            // the text back.
            return Encoding.Default.GetBytes(str);
        }

        /// <summary>
        /// Byte转字符串
        /// </summary>
        public string ByteToString(byte[] byteArray)
        {
            return Encoding.Default.GetString(byteArray);
        }

        /// <summary>
        /// 字符串转Byte
        /// </summary>
        public byte[] StringTobyte(string str)
        {
            // Encoding.ASCII writes each character above 7F as 3F ('?'), so such text does not
            // round-trip.
            return Encoding.ASCII.GetBytes(str);
        }

        /// <summary>
        /// 字符串转16进制字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string StrToHex(string mStr) //将字符串转为HEX格式
        {
            // BitConverter.ToString gives uppercase pairs joined by '-', which are turned here
            // into spaces: "AB" gives "41 42".
            return BitConverter.ToString(Encoding.Default.GetBytes(mStr)).Replace("-", " ");
        }

        /// <summary>
        /// 16进制 转换为字符串HEX
        /// </summary>
        /// <param name="mHex"></param>
        /// <returns></returns>
        public static string HexToStr(string mHex)      //将HEX格式的字符串转为正常格式，大小写均可
        {
            // Spaces are removed before the length check, so an input of only spaces returns an
            // empty string.
            mHex = mHex.Replace(" ", "");

            if (mHex.Length <= 0) return "";
            if (mHex.Length % 2 != 0)     //如果你发送了单数的16进制字符
            {
                // The padding goes before the last digit, not at the front: "abc" becomes "ab0c"
                // and then the bytes AB 0C.
                string hexTemp1 = mHex.Substring(0, mHex.Length - 1);
                string hexTemp2 = mHex.Substring(mHex.Length - 1, 1);
                hexTemp2 = "0" + hexTemp2;            //补“0”
                mHex = hexTemp1 + hexTemp2;
            }
            byte[] vBytes = new byte[mHex.Length / 2];
            // A pair that TryParse rejects, such as "zz", is stored as 0 instead of throwing. The
            // bytes are then printed back as uppercase hex with no separators, so "ab0c" returns
            // "AB0C".
            for (int i = 0; i < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;

            return BitConverter.ToString(vBytes).Replace("-", "");
        }

        /// <summary>
        /// 16进制 转换为ASCII
        /// </summary>
        /// <param name="mHex"></param>
        /// <returns></returns>
        public static string HexToASCII(string mHex)      //将HEX格式的字符串转为正常格式，大小写均可
        {
            // Unlike HexToStr, spaces are not removed before the odd-length check, so the padding
            // depends on them. "41 42 4" has length 7 and becomes "41 42 04", while "41 4" is even
            // here and is padded later by strToToHexByte to 41 04. A non-hex pair makes
            // strToToHexByte throw.
            if (mHex.Length <= 0) return "";

            if (mHex.Length % 2 != 0)     //如果你发送了单数的16进制字符
            {
                string hexTemp1 = mHex.Substring(0, mHex.Length - 1);
                string hexTemp2 = mHex.Substring(mHex.Length - 1, 1);
                hexTemp2 = "0" + hexTemp2;            //补“0”
                mHex = hexTemp1 + hexTemp2;
            }
            // Each pair of hex digits becomes one byte (strToToHexByte), decoded as ASCII; a byte
            // over 7F becomes '?'.
            return Encoding.ASCII.GetString(new EncodingTool().strToToHexByte(mHex));
        }
        /// <summary>
        /// As in HexToStr, an odd last digit is padded and bad pairs become 0. The bytes are then
        /// decoded with the given encoding.
        /// </summary>
        public string HexstrToAscii(string hs, Encoding encode)
        {

            hs = hs.Replace(" ", "");
            if (hs.Length % 2 != 0)     //如果你发送了单数的16进制字符
            {
                string hexTemp1 = hs.Substring(0, hs.Length - 1);
                string hexTemp2 = hs.Substring(hs.Length - 1, 1);
                hexTemp2 = "0" + hexTemp2;            //补“0”
                hs = hexTemp1 + hexTemp2;
            }
            byte[] vBytes = new byte[hs.Length / 2];
            for (int i = 0; i < hs.Length; i += 2)
                if (!byte.TryParse(hs.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;

            // No digits give an empty array and an empty string; with Encoding.ASCII, "48 69"
            // returns "Hi".
            return encode.GetString(vBytes);

        }
        public string AsciiToHexstr(string str)
        {

            // Gives the same output as StrToHex as an instance call: "Hi" gives "48 69".
            return BitConverter.ToString(Encoding.Default.GetBytes(str)).Replace("-", " ");
        }

        /// <summary>
        /// Each character is one hex digit and becomes its own byte instead of being paired: "1A"
        /// gives 01 0A. A non-hex character makes Convert.ToByte throw FormatException.
        /// </summary>
        public static byte[] StrToByte(string strTemp)   //16进制字符串转换为字节数组
        {
            byte[] r = new byte[strTemp.Length];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = Convert.ToByte(strTemp.Substring(i, 1), 16);
            }
            return r;
        }

        public float HexTofloat(string str)
        {
            //四个字节及以下的都是4个字节的float数据，需要补齐
            //正则表达式匹配8个16进制位
            MatchCollection matchCollection = Regex.Matches(str, "[0-9A-Fa-f]{2}");
            //存储数据的数组
            byte[] bytes = new byte[matchCollection.Count];
            //依次转为为16进制数据
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(matchCollection[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            // The regex keeps each two-digit pair in order and skips spaces or other separators.
            // BitConverter.ToSingle reads the first four bytes in the machine's byte order and
            // ignores the rest. On a little-endian machine "00 00 80 3F" gives 1.0, and fewer than
            // four pairs make it throw.
            return BitConverter.ToSingle(bytes, 0);


        }

        /// <summary>
        /// 必须是合法的HEX字符串：小写英文a~f必须写成A~F，“,”也要写成“ ”，多余的0不能省略，前缀“0x”也不能有。
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string str2hex(string s)
        {
            // Each UTF-16 code unit is printed as at least two uppercase digits, so 'A' gives "41"
            // but U+4E2D gives "4E2D". Only text with codes up to FF produces the two-digit pairs
            // that hex2str reads back.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(((ushort)s[i]).ToString("X2"));
            }
            return sb.ToString();
        }

        public static string hex2str(string s)
        {
            string hex = s.ToUpper();

            StringBuilder sb = new StringBuilder();
            // The input is read in steps of three: two digits and one space. Lowercase is accepted
            // through ToUpper and a single trailing space is allowed. A double space, a missing
            // digit or any other separator throws.
            for (int i = 0; i < hex.Length; i += 3)
            {
                int c1 = "0123456789ABCDEF".IndexOf(hex[i]);
                if (c1 == -1) throw new Exception("格式错");
                if (i + 1 == hex.Length) throw new Exception("格式错");
                int c2 = "0123456789ABCDEF".IndexOf(hex[i + 1]);
                if (c2 == -1) throw new Exception("格式错");

                if (i + 2 < hex.Length && hex[i + 2] != ' ') throw new Exception("格式错");

                // The pair becomes a character code from 0 to 255 without any encoding, so "41 62"
                // gives "Ab" and "E4" gives U+00E4.
                char chr = (char)((c1 << 4) + c2);
                sb.Append(chr);
            }
            return sb.ToString();
        }

        public static bool IsHexadecimal(string str)
        {
            // The + requires at least one digit, so an empty string, a space or a "0x" prefix
            // returns false.
            return Regex.IsMatch(str, @"^[A-Fa-f0-9]+$");
        }

        //将“31 32 33 41 42 63 64”样式的十六进制数据转换成对应的字符数据（12345Abcd）
        public string HexToAscii(string hexString)
        {
            //将字符串变成字节数组，得到的是“31 32 33 41 42 63 64”对应的字节数值，应为49 50 51 65 66 99 100
            byte[] tmpByte = strToToHexByte(hexString);
            // strToToHexByte returns null when nothing is left after spaces and NUL characters are
            // removed; that case returns an empty string here.
            if (tmpByte == null) return "";
            //将字节数组逐位合成为一个字符串，得到“49 50 51 65 66 99 100 ”，结果中包含一个空格分隔
            string strTemp = "";
            for (int i = 0; i < tmpByte.Length; i++)
            {
                strTemp = strTemp + tmpByte[i].ToString() + " ";
            }
            //将合成好的字符串先去掉空格，再分割成一个数组“49” “50” “51” “65” “66” “99” “100”
            string[] strAryTemp = strTemp.Trim().Split(' ');
            //新建一个字符数组，构建从int到char型的转换
            char[] charTemp = new char[strAryTemp.Length];
            //对应转换为12345Abcd
            for (int i = 0; i < charTemp.Length; i++)
            {
                // The bytes go through decimal text and back, so each byte simply becomes the
                // character with that code. 0xE4 gives U+00E4, where HexToASCII would give '?'.
                int intTemp = Convert.ToInt32(strAryTemp[i]);
                charTemp[i] = Convert.ToChar(intTemp);
            }
            //将字符数组放到字符串中
            return new string(charTemp);
        }
        //字符数组转string
        public string charToString(char[] byteArray)
        {
            return new string(byteArray);
        }

        /// <summary>
        /// Bytes above 7F decode to '?'.
        /// </summary>
        public string byteToString(byte[] byteArray)
        {
            //使用ASCII解码
            return Encoding.ASCII.GetString(byteArray);
        }
        /// 转换为十六进制字符串
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <returns></returns>
        public string ToHexString1(byte[] bytes)
        {
            // Null input returns an empty string. Otherwise each byte becomes two uppercase digits
            // with no separators: 0A FF gives "0AFF".
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                }
                hexString = strB.ToString();
            }

            return hexString;

        }
        //转换为十六进制字符串
        public string ToHexString2(byte[] bytes)
        {
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Every byte, including the last, is followed by a space, so 0A FF gives "0A
                    // FF " with a trailing space.
                    strB.Append(bytes[i].ToString("X2") + " ");
                }
                hexString = strB.ToString();
            }

            return hexString;

        }


        public string GetByteString(byte[] m_receiveData)
        {
            // BitConverter.ToString joins pairs with '-': 0A FF gives "0A-FF". A null array
            // throws.
            return BitConverter.ToString(m_receiveData, 0);
        }

        public string byteTostring(byte byteArray)
        {
            // Gives decimal, not hex: 255 gives "255".
            return byteArray.ToString();
        }

        public byte stringTobyte(string str)
        {
            // Parses decimal text. A value over 255 throws OverflowException, non-numeric text
            // throws FormatException, and a null string gives 0.
            return Convert.ToByte(str);
        }

        /// <summary>
        /// Byte[]转16进制字符串
        /// </summary>
        public string byteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Gives the same result as ToHexString1, built by string concatenation.
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// 16进制字符串转Byte[]
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public byte[] strToToHexByte(string hexString)
        {
            // Spaces and NUL characters are stripped first, so text from a NUL-padded buffer
            // parses. If nothing is left the method returns null, which callers must check.
            hexString = hexString.Replace(" ", "");
            hexString = hexString.Replace("\0", "");
            if (hexString.Length <= 0) return null;

            // Odd length is padded before the last digit: "1 2 3" becomes "1203", giving 12 03.
            if ((hexString.Length % 2) != 0)
            {
                String hexTemp1 = hexString.Substring(0, hexString.Length - 1);
                String hexTemp2 = hexString.Substring(hexString.Length - 1, 1);
                hexTemp2 = "0" + hexTemp2;//补“0”
                hexString = hexTemp1 + hexTemp2;
            }
            int returnBytes = hexString.Length / 2;
            byte[] bytes = new byte[returnBytes];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return bytes;
        }

        /// <summary>
        /// 字符串转Byte[]
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public byte[] strToToHexByte1(string hexString)
        {
            // Spaces are removed but the digits are not parsed. "41 42" yields the bytes of the
            // characters '4', '1', '4', '2', which are 34 31 34 32 in ASCII-compatible encodings.
            hexString = hexString.Replace(" ", "");

            // The result length is the ANSI byte count of the text, not its character count.
            return Encoding.Default.GetBytes(hexString);
        }


        /// <summary>
        /// 将char数组补长(往后加)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static char[] GetFixLengthChar(string s, int length)
        {
            // PadRight fills with NUL up to length and Array.Copy takes the first length
            // characters. So ("ab", 4) gives a, b, \0, \0 and ("abcdef", 3) gives a, b, c.
            char[] rst = new char[length];
            Array.Copy(s.PadRight(length, '\0').ToCharArray(), rst, length);
            return rst;
        }

        /// <summary>
        /// 把时间戳转换不成日期格式
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public DateTime ConvertToDateTime(UInt32 d)
        {
            // The epoch value has DateTimeKind.Unspecified, which ToLocalTime treats as UTC. So 0
            // gives the epoch in local time, such as 08:00 on a UTC+8 machine.
            DateTime time = new DateTime(1970, 1, 1, 0, 0, 0);
            time = time.AddSeconds(d).ToLocalTime();
            return time;
        }

        /// <summary>
        /// 把时间戳转化为int
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public UInt32 ConvertDateTimeToInt32(string dt)
        {
            // The epoch is fixed at 08:00, so the text is read as a UTC+8 time whatever the
            // machine's zone: "1970-01-01 09:00:00" gives 3600. Text earlier than that start gives
            // negative seconds, which Convert.ToUInt32 rejects with OverflowException.
            DateTime timeStampStart = new DateTime(1970, 1, 1, 8, 0, 0);
            DateTime date = Convert.ToDateTime(dt);
            return Convert.ToUInt32((date - timeStampStart).TotalSeconds);
        }

        /// <summary>
        /// 将byte数组补长(往后加)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] GetFixLengthByte(string s, int length)
        {
            // The text's own bytes from strToToHexByte1 are copied, not parsed as hex, and then
            // cut or zero-filled to length: ("12", 4) gives 31 32 00 00.
            byte[] rst = new byte[length];
            byte[] rstrTemp = strToToHexByte1(s);
            for (int i = 0; i < length; ++i)
            {
                if (i < rstrTemp.Length)
                {
                    rst[i] = rstrTemp[i];
                }
                else
                {
                    rst[i] = 0;
                }
            }
            return rst;
        }

        /// <summary>
        /// 将byte数组补长(往后加)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] GetFixLengthByte(byte[] s, int length)
        {
            // Copies s and then cuts or zero-fills it to length: {1, 2} with length 3 gives 01 02
            // 00.
            byte[] rst = new byte[length];
            for (int i = 0; i < length; ++i)
            {
                if (i < s.Length)
                {
                    rst[i] = s[i];
                }
                else
                {
                    rst[i] = 0;
                }
            }
            return rst;
        }

        /// <summary>
        /// 将16进制字符串转化为8位长的字符串 不足8位(往后加)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public string GetFixLengStringForByte(string hexString)
        {
            // Only makes the length even by inserting '0' before the last digit. It neither pads
            // to a fixed width nor removes spaces: "ABC" gives "AB0C".
            if (hexString.Length <= 0) return string.Empty;
            if ((hexString.Length % 2) != 0)
            {
                String hexTemp1 = hexString.Substring(0, hexString.Length - 1);
                String hexTemp2 = hexString.Substring(hexString.Length - 1, 1);
                hexTemp2 = "0" + hexTemp2;//补“0”
                hexString = hexTemp1 + hexTemp2;
            }
            return hexString;
        }


        /// 将一个int数拆解为8个，然后放到数组中

        public byte[] intToByte4(int Num)
        {

            // Each of the eight slots holds one 4-bit nibble, least significant first: 0x12345678
            // gives 8, 7, 6, 5, 4, 3, 2, 1.
            byte[] rst = new byte[8];
            int num = 0xf;

            int move = 4;
            for (int i = 0; i < 8; ++i)
            {
                int temp = num << (move * i);
                int rstTemp = Num & temp;
                // The shift is arithmetic, so for a negative Num the top nibble keeps its sign
                // bits: -1 gives 0x0F in slots 0 to 6 and 0xFF in slot 7.
                rstTemp >>= (move * i);
                rst[i] = (byte)rstTemp;
            }
            return rst;

        }


        /// <summary>
        /// 小端模式转换成大端.返回字符串
        /// </summary>
        public string LittleEndianToBigEndian(uint data)
        {      
            byte[] rst = BitConverter.GetBytes(data);
            // Reversing on a little-endian machine puts the most significant byte first on any
            // host. So 0x12345678 gives "12345678", the same as data.ToString("X8").
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(rst);
            }
            string str = BitConverter.ToString(rst);
            str = str.Replace("-", "");
            return str;
        }

        /// <summary>
        /// 小端模式转换成大端.返回字符串
        /// </summary>
        public string LittleEndianToBigEndian(string data)
        {
            // The input's text bytes, not parsed hex, are padded to 8 and all 8 are reversed. "12"
            // gives 31 32 and six zeros, which is returned as "0000000000003231".
            byte[] rst = GetFixLengthByte(data, 8);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(rst);
            }
            string str = BitConverter.ToString(rst);
            str = str.Replace("-", "");
            return str;
        }

        /// <summary>
        /// 大端模式转小端
        /// </summary>
        public int BigEndianToLittleEndian(int data)
        {
            //拆成字节数组
            byte[] rst = BitConverter.GetBytes(data);
            //如果不是小端模式
            if (!BitConverter.IsLittleEndian)
            {
                // On a little-endian machine nothing is reversed and the same bytes are read back,
                // so data is returned unchanged. Only a big-endian host swaps it.
                Array.Reverse(rst);
            }
            //将字节数组转回小端  
            return BitConverter.ToInt32(rst, 0);
        }

        /// <summary>
        /// 大端模式转小端
        /// </summary>
        public string BigEndianToLittleEndian(string data)
        {
            //拆成字节数组
            byte[] rst = GetFixLengthByte(data, 8);
            //如果不是小端模式
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(rst);
            }
            //将字节数组转回小端  
            return BitConverter.ToString(rst);
        }


        /// <summary>
        /// 将string放到byte数组里带长度(16进制)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] GetFixLengthByte16(string hexString, int length)
        {
            byte[] rst = new byte[length];
            // Works like GetFixLengthByte(string, int) except that spaces are kept: "1 2" gives 31
            // 20 32 before padding.
            byte[] rstrTemp = Encoding.Default.GetBytes(hexString);
            for (int i = 0; i < length; ++i)
            {
                if (i < rstrTemp.Length)
                {
                    rst[i] = rstrTemp[i];
                }
                else
                {
                    rst[i] = 0;
                }
            }
            return rst;
        }

        /// <summary>
        /// 将string放到byte数组里(16进制)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] GetFixLengthByte161(string hexString, int length)
        {
            byte[] rst = new byte[length];
            // Digits of either case are recognised. Any other character gives IndexOf -1, which
            // corrupts that byte without any error.
            string strBit = "0123456789ABCDEF";
            char[] hexChar = hexString.ToUpper().ToCharArray();

            // Length / 2 rounds down, so an odd trailing digit is dropped: "ABC" gives AB. Spaces
            // are not removed, so they take up digit positions.
            byte[] data = new byte[hexString.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                // With an unrecognised first digit the -16 from IndexOf still combines: "G1" gives
                // -15, which the mask turns into 0xF1.
                int h = strBit.IndexOf(hexChar[2 * i]) * 16;
                h += strBit.IndexOf(hexChar[2 * i + 1]);
                data[i] = (byte)(h & 0xFF);
            }
            // The parsed bytes are then cut or zero-filled to length: ("1A2B", 4) gives 1A 2B 00
            // 00.
            for (int i = 0; i < length; ++i)
            {
                if (i < data.Length)
                {
                    rst[i] = data[i];
                }
                else
                {
                    rst[i] = 0;
                }
            }
            return rst;
        }

        /// <summary>    
        /// 结构体转byte数组    
        /// </summary>    
        /// <param name="structObj">要转换的结构体</param>    
        /// <returns>转换后的byte数组</returns>    
        public static byte[] StructToBytes(object structObj, int size = 0)
        {
            // A non-zero size sets how many bytes are copied out; past the struct's own size they
            // stay zero. Marshal.SizeOf is used when size is zero.
            if (size == 0)
            {
                // Marshal.SizeOf runs outside the try, so a type that cannot be marshaled throws
                // to the caller instead of returning null.
                size = Marshal.SizeOf(structObj);
            }
            byte[] bytes = new byte[size];

            //分配结构体大小的内部空间   
            IntPtr structPtr = Marshal.AllocHGlobal(Marshal.SizeOf(structObj));

            //将结构体拷到分配好的内存空间   
            try
            {
                // fDeleteOld is false because the block is freshly allocated. An exception here or
                // in Marshal.Copy returns null, and the finally block frees the memory in every
                // case.
                Marshal.StructureToPtr(structObj, structPtr, false);

                //从内存空间拷到byte数组   
                Marshal.Copy(structPtr, bytes, 0, Math.Min(size, Marshal.SizeOf(structObj)));

                //返回byte数组   
                return bytes;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("struct to bytes error:" + e);
                return null;
            }
            finally
            {
                //释放内存空间   
                Marshal.FreeHGlobal(structPtr);
            }

        }

        /// <summary>   
        /// 将byte数组转换为结构体  
        /// </summary>   
        /// <param name="bytes">byte数组</param>   
        /// <param name="type">结构体类型</param>   
        /// <returns>转换后的结构体</returns>  
        public static object ByteToStruct(byte[] bytes, Type type)
        {
            // Only the first Marshal.SizeOf(type) bytes are used: a shorter array returns null and
            // extra bytes are ignored. If marshaling throws, the catch returns null because
            // resultStruct is still unassigned.
            object resultStruct = null;
            //得到结构体的大小 
            int size = Marshal.SizeOf(type);

            //byte数组长度小于结构体的大小   
            if (size > bytes.Length)
            {
                return null;
            }

            try
            {
                //分配结构体大小的内部空间   
                IntPtr structPtr = Marshal.AllocHGlobal(size);
                //将byte数组拷到分配好的内存空间   
                Marshal.Copy(bytes, 0, structPtr, size);
                //将内存空间转换为目标结构体   
                resultStruct = Marshal.PtrToStructure(structPtr, type);
                //释放内存空间   
                Marshal.FreeHGlobal(structPtr);

                //返回结构体   
                return resultStruct;
            }
            catch (Exception)
            {
                return resultStruct;
            }
        }

        /// <summary>
        /// （string->byte）->(string)大小端切换
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public short AAaa_aaAA(string data)
        {
            float a;
            // float.TryParse uses the current culture, and text it cannot read leaves a at 0.
            float.TryParse(data, out a);
            float b = a * 10;
            // The value is scaled by 10 and rounded to a 16-bit integer. Outside the Int16 range
            // Convert.ToInt16 throws.
            int c = Convert.ToInt16(b);
            string reversestr = c.ToString("X2").PadLeft(4, '0');

            // Taking the last four digits keeps negatives to 16 bits, since X2 of a negative int
            // prints eight digits: -12 gives "FFFFFFF4", then "FFF4".
            reversestr = reversestr.Substring(reversestr.Length - 4, 4);
            string high = reversestr.Substring(0, 2);
            string low = reversestr.Substring(2, 2);

            // The two bytes are swapped and read back as a signed 16-bit value. "12.3" gives 123,
            // then "007B", then "7B00", which is 31488.
            return Convert.ToInt16(low + high, 16);
        }


        /// <summary>
        /// Unicode转字符串
        /// </summary>
        /// <param name="hex">Unicode</param>
        /// <param name="charset">字符集</param>
        /// <returns>对应的字符串</returns>
        public string UnHex(string hex, string charset)
        {
            if (hex == null)
                throw new ArgumentNullException("hex");
            // Commas, newlines, backslashes and spaces are removed so that lists such as "48,69"
            // or "48 69" are accepted. Carriage returns and other separators remain and then fail
            // the parse with ArgumentException.
            hex = hex.Replace(",", "");
            hex = hex.Replace("\n", "");
            hex = hex.Replace("\\", "");
            hex = hex.Replace(" ", "");
            hex = GetFixLengStringForByte(hex);//补“0”
            // 需要将 hex 转换成 byte 数组。 
            byte[] bytes = new byte[hex.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                try
                {
                    // 每两个字符是一个 byte。
                    bytes[i] = byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    // Rethrow an exception with custom message.
                    throw new ArgumentException("hex is not a valid hex number!", "hex");
                }
            }
            // Encoding.GetEncoding throws for an unknown charset name; with "us-ascii", "48,69"
            // returns "Hi".
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            return chs.GetString(bytes);
        }

        /// <summary>
        /// Int32 IP 转IP字符串
        /// </summary>
        /// <param name="ipCode"></param>
        /// <returns></returns>
        public string Int32ToIP(uint ipCode)
        {
            var byte1 = (byte)((ipCode & 0xFF000000) >> 24);
            var byte2 = (byte)((ipCode & 0x00FF0000) >> 16);
            var byte3 = (byte)((ipCode & 0x0000FF00) >> 8);
            var byte4 = (byte)(ipCode & 0x000000FF);
            return string.Format("{0}.{1}.{2}.{3}", byte1, byte2, byte3, byte4);
        }

        /// <summary>
        /// IP字符串 转Int32 IP
        /// </summary>
        /// <param name="ipStr"></param>
        /// <returns></returns>
        public uint IPToUInt32(string ipStr)
        {
            var bytes = ipStr.Split('.');
            var ipCode = 0xFFFFFF00 | byte.Parse(bytes[3]);
            ipCode = ipCode & 0xFFFF00FF | uint.Parse(bytes[2]) << 8;
            ipCode = ipCode & 0xFF00FFFF | uint.Parse(bytes[1]) << 16;
            // Only the last octet goes through byte.Parse, which rejects values over 255. The
            // others are parsed as uint, so a larger value spills into the byte above it.
            ipCode = ipCode & 0x00FFFFFF | uint.Parse(bytes[0]) << 24;
            return ipCode;
        }

        /// <summary>
        /// IP转6位的Int值加端口后两位
        /// </summary>
        /// <param name="ipCode"></param>
        /// <returns></returns>
        public byte IPToByte(string str1, string str2, string str3,string str4)
        {
            // All four strings are still parsed, so non-numeric text in any of them throws even
            // though only str4's value survives: ("192", "168", "0", "7") returns 7.
            var ipCode = 0xFFFFFF00 | byte.Parse(str4);
            ipCode = ipCode & 0xFFFF00FF | uint.Parse(str3) << 8;
            ipCode = ipCode & 0xFF00FFFF | uint.Parse(str2) << 16;
            ipCode = ipCode & 0x00FFFFFF | uint.Parse(str1) << 24;


            // Only the last octet fits in the byte, as ByteToIP reads it back.
            return (byte)ipCode;
        }


        /// <summary>
        /// Int值加端口转IP(12345678)
        /// </summary>
        /// <param name="ipCode"></param>
        /// <returns></returns>
        public string[] ByteToIP(byte by)
        {
            string[] data = new string[4];
            // by is a single byte, so the masks for the three upper octets always yield 0: 7 gives
            // "0", "0", "0", "7".
            byte byte1 = (byte)((by & 0xFF000000) >> 24);
            byte byte2 = (byte)((by & 0x00FF0000) >> 16);
            byte byte3 = (byte)((by & 0x0000FF00) >> 8);
            byte byte4 = (byte)(by & 0x000000FF);
            data[0] = string.Format("{0}", byte1);
            data[1] = string.Format("{0}", byte2);
            data[2] = string.Format("{0}", byte3);
            data[3] = string.Format("{0}", byte4);
            return data;
        }

        /// <summary>
        /// 字符串转置
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public  string ReverseWords(string input)
        {
            // Reverses UTF-16 code units, not words: "abc" gives "cba", and a surrogate pair comes
            // out with its two halves swapped.
            var charArray = input.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }


        /// <summary>
        /// 判断字符串是数字或小数点组成，如果满足要求返回int型的数，若不满足则返回-1
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool isNumberic(string message, out int result)
        {
            // The pattern allows digits only, with no sign or decimal point, so "-5" and "1.0"
            // return false with result -1. A digit string past Int32.MaxValue matches the pattern,
            // and int.Parse then throws OverflowException.
            Regex rex = new Regex(@"^\d+$");
            result = -1;
            if (rex.IsMatch(message))
            {
                result = int.Parse(message);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 判断字符串是数字或小数点组成，如果满足要求返回int型的数，若不满足则返回-1
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool isSingleNumberic(string message, out float result)
        {
            // The pattern allows digits with an optional fractional part, and float.Parse reads
            // the matched text with the current culture's separators.
            Regex rex = new Regex(@"^\d+(\.\d+)?$");
            result = -1;
            if (rex.IsMatch(message))
            {
                result = float.Parse(message);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 判断是否为int类型并且是否在范围内
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="max">最大值</param>
        /// <param name="min">最小值</param>
        /// <returns></returns>
        public bool FigIntData(int value, int max, int min)
        {
            try
            {
                // The value is turned back into text and checked, so any negative value fails the
                // pattern and returns false. The range excludes both ends: (5, 10, 0) is true and
                // (10, 10, 0) is false.
                if (isNumberic(value.ToString(), out value) && value < max && value > min)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// 判断是否为single类型并且是否在范围内
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="max">最大值</param>
        /// <param name="min">最小值</param>
        /// <returns></returns>
        public bool FigSingleData(float value, int max, int min)
        {
            try
            {
                // A value whose text has a minus sign, an exponent such as "1E+10" or a decimal
                // comma fails the pattern and returns false. Otherwise the result requires min <
                // value < max.
                if (isSingleNumberic(value.ToString(), out value) && value < max && value > min)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        //16/32/64 位数据切换
        /// <summary>
        /// 高低16位切换
        /// </summary>
        public short SwapInt16(short n)
        {
            // Swaps the two bytes, and masking after the shift drops sign bits: 0x1234 gives
            // 0x3412, and 0xFF00 (-256) gives 0x00FF.
            return (short)(((n & 0xff) << 8) | ((n >> 8) & 0xff));
        }

        public ushort SwapUInt16(ushort n)
        {
            return (ushort)(((n & 0xff) << 8) | ((n >> 8) & 0xff));
        }

        public int SwapInt32(int n)
        {
            // Swaps the bytes within each half and then exchanges the halves, which reverses all
            // four: 0x12345678 gives 0x78563412. The 0xffff masks stop a negative half from
            // sign-extending.
            return ((SwapInt16((short)n) & 0xffff) << 0x10) | (SwapInt16((short)(n >> 0x10)) & 0xffff);
        }

        public uint SwapUInt32(uint n)
        {
            return (uint)(((SwapUInt16((ushort)n) & 0xffff) << 0x10) | (SwapUInt16((ushort)(n >> 0x10)) & 0xffff));
        }
        public Int64 SwapInt64(Int64 n)
        {
            // Uses the same scheme one level up, reversing all eight bytes; 0xffffffffL keeps each
            // swapped half to 32 bits.
            return ((SwapInt32((int)n) & 0xffffffffL) << 0x20) | (SwapInt32((int)(n >> 0x20)) & 0xffffffffL);
        }

        public UInt64 SwapUInt64(UInt64 n)
        {
            return (UInt64)(((SwapUInt32((uint)n) & 0xffffffffL) << 0x20) | (SwapUInt32((uint)(n >> 0x20)) & 0xffffffffL));
        }


        //大端模式转小端模式
        public short BigEndToLitterEnd(short n)
        {
            // As with BigEndianToLittleEndian(int), a little-endian machine returns n unchanged.
            byte[] rst = BitConverter.GetBytes(n);
            //如果不是小端模式
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(rst);
            }
            return BitConverter.ToInt16(rst, 0);
        }
    }
}
