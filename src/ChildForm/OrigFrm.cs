/*
 * Edits the battery grouping and the two analog input (AI) channel settings held in
 * MainFrm.m_SysInfo, and moves them to and from a board over Modbus through the serial port shared
 * on MainFrm. The grid mirrors up to six Group_B/Group_No slots, one row per group. On the read
 * side, ReadBroadOrignAll and ReadModbusOrignAll rebuild the grid and the limit boxes from
 * m_SysInfo. ReadModbusOrignAll also sends a function 04 request and decodes the reply into
 * nArUValue, which InitModbus then shows. On the write side, WriteBroadOrignAll rebuilds the slots
 * from the grid and sends the whole m_SysInfo block with function 16, while WriteBroadOrignSigle
 * writes single registers with function 06. The add and delete buttons and ReadBroadOrignAll do
 * nothing until the caller sets m_bHaveSerialPort.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CytaTra.UsualClass;
using System.Runtime.InteropServices;

namespace CytaTra.ChildForm
{
    public partial class OrigFrm : Form
    {
        /// <summary>
        /// ReadModbusOrignAll fills the first dataLength/2 entries, each already divided by 10.
        /// InitModbus reads entries 0 to 20 and shows most of them after a second division by 10.
        /// </summary>
        double[] nArUValue = new double[25];                        //04功能码读取的采集数据值
        /// <summary>
        /// One raw register value per AI channel. ReadModbusRealValue sets index 0 when num is 1
        /// and index 1 when num is 2. WriteModbusData sends the stored value as the other channel's
        /// byte, then overwrites both entries from the current-value boxes.
        /// </summary>
        short[] nArValue = new short[2];                            //06功能码
        /// <summary>
        /// Set by the owner of the form. While it is false, the add and delete buttons return at
        /// once and ReadBroadOrignAll returns false.
        /// </summary>
        public bool m_bHaveSerialPort = false;

        public OrigFrm()
        {
            // Creates the controls and wires the KeyPress, TextChanged, Click and Load handlers.
            // Every other member assumes this has run.
            InitializeComponent();
        }

        /// <summary>
        /// 中文界面
        /// </summary>
        public void ShowChinese()
        {
            // Besides the texts, the first row's labels and the start and count boxes are moved
            // back to the positions that fit the shorter Chinese captions. ShowEnglish moves the
            // same controls, so either method leaves a consistent layout after the other.
            label1.Text = "电池分组设置：";
            label1.Location = new System.Drawing.Point(20, 17);

            label2.Text = "该组电池从第";
            label2.Location = new System.Drawing.Point(109, 17);

            label3.Text = "节开始,共";
            label3.Location = new System.Drawing.Point(239, 17);

            label38.Text = "节电池为一组.";
            label38.Location = new System.Drawing.Point(351, 17);

            tbStartB.Location = new System.Drawing.Point(186, 13);
            tbBNum.Location = new System.Drawing.Point(298, 13);

            label4.Text = "AI通道";
            label5.Text = "输入类型";
            label6.Text = "最小值";
            label7.Text = "最大值";
            label8.Text = "当前值";
            label9.Text = "AI1";
            label10.Text = "AI2";

            label11.Text = "电池序号";
            label12.Text = "当前值";
            label13.Text = "电池序号";
            label14.Text = "当前值";
            label15.Text = "电池序号";
            label16.Text = "当前值";
            label17.Text = "电池序号";
            label18.Text = "当前值";

            label19.Text = "B1";
            label20.Text = "B2";
            label21.Text = "B3";
            label22.Text = "B4";
            label23.Text = "B5";
            label24.Text = "B6";
            label25.Text = "B7";
            label26.Text = "B8";
            label27.Text = "B9";
            label28.Text = "B10";
            label29.Text = "B11";
            label30.Text = "B12";

            // The group voltage labels go back to their designer positions, matching the boxes at
            // 78, 205, 331 and 468 in each row.
            label31.Text = "第1组电压";
            label31.Location = new System.Drawing.Point(13, 8);
            label32.Text = "第2组电压";
            label32.Location = new System.Drawing.Point(140, 8);
            label33.Text = "第3组电压";
            label33.Location = new System.Drawing.Point(266, 8);
            label34.Text = "第4组电压";
            label34.Location = new System.Drawing.Point(403, 8);
            label35.Text = "第5组电压";
            label35.Location = new System.Drawing.Point(14, 7);
            label36.Text = "第6组电压";
            label36.Location = new System.Drawing.Point(140, 7);
            label37.Text = "电池组总电压TVol";

            // The header texts are reset through the column indexes 0 to 2, so these lines depend
            // on the column order set up in InitializeComponent.
            dataGridView.Columns[0].HeaderText = "电池组序号";
            dataGridView.Columns[1].HeaderText = "起始电池位置";
            dataGridView.Columns[2].HeaderText = "该组电池节数";

            btnAddB.Text = "添加";
            btnDelB.Text = "删除";
        }

        /// <summary>
        /// 英文界面
        /// </summary>
        public void ShowEnglish()
        {
            // The English captions are wider, so label2, label3 and label38 and the two input
            // boxes shift right; for example tbStartB moves from 186 to 282 and tbBNum from 298 to
            // 424.
            label1.Text = "Battery Group Setting：";
            label1.Location = new System.Drawing.Point(20, 17);

            label2.Text = "Group starting from";
            label2.Location = new System.Drawing.Point(163, 17);

            label3.Text = "Battery，total";
            label3.Location = new System.Drawing.Point(335, 17);

            label38.Text = "Pcs Batteries";
            label38.Location = new System.Drawing.Point(477, 17);

            tbStartB.Location = new System.Drawing.Point(282, 13);
            tbBNum.Location = new System.Drawing.Point(424, 13);

            label4.Text = "AI Channel";
            label5.Text = "Input type";
            label6.Text = "Minimum";
            label7.Text = "Maximum";
            label8.Text = "Current Value";
            label9.Text = "AI1";
            label10.Text = "AI2";

            // In English, the four value headers read as voltages in volts, while the Chinese text
            // only says current value.
            label11.Text = "Battery SN";
            label12.Text = "Voltage(V)";
            label13.Text = "Battery SN";
            label14.Text = "Voltage(V)";
            label15.Text = "Battery SN";
            label16.Text = "Voltage(V)";
            label17.Text = "Battery SN";
            label18.Text = "Voltage(V)";

            label19.Text = "B1";
            label20.Text = "B2";
            label21.Text = "B3";
            label22.Text = "B4";
            label23.Text = "B5";
            label24.Text = "B6";
            label25.Text = "B7";
            label26.Text = "B8";
            label27.Text = "B9";
            label28.Text = "B10";
            label29.Text = "B11";
            label30.Text = "B12";

            // The longer English captions start a few pixels further left than the Chinese ones,
            // so they end before the value boxes.
            label31.Text = "1stGroupVolt";
            label31.Location = new System.Drawing.Point(4, 8);
            label32.Text = "2ndGroupVolt";
            label32.Location = new System.Drawing.Point(130, 8);
            label33.Text = "3rdGroupVolt";
            label33.Location = new System.Drawing.Point(257, 8);
            label34.Text = "4thGroupVolt";
            label34.Location = new System.Drawing.Point(385, 8);
            label35.Text = "5thGroupVolt";
            label35.Location = new System.Drawing.Point(3, 8);
            label36.Text = "6thGroupVolt";
            label36.Location = new System.Drawing.Point(130, 8);
            label37.Text = "Total Voltage";

            // Only the header text changes here; the column widths of 150 and 155 stay as the
            // designer set them.
            dataGridView.Columns[0].HeaderText = "Battery Group SN";
            dataGridView.Columns[1].HeaderText = "Start Battery SN";
            dataGridView.Columns[2].HeaderText = "Batteries qty in the group";

            btnAddB.Text = "Add";
            btnDelB.Text = "Del";
        }


        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without a serial port the click is ignored, so no row is added and no slot is
            // changed.
            if (!m_bHaveSerialPort) return;
            // When called off the UI thread, DataViewInit is posted to the grid's thread and
            // EndInvoke waits for it. An exception raised inside DataViewInit comes back out of
            // EndInvoke and is swallowed by the return.
            if (dataGridView.InvokeRequired)
            {
                DataViewAddDelegate addDataViewDelegate = new DataViewAddDelegate(DataViewInit);
                IAsyncResult asyncResult = this.dataGridView.BeginInvoke(addDataViewDelegate);
                try
                {
                    this.dataGridView.EndInvoke(asyncResult);
                }
                catch (Exception)
                {
                    return;
                }
            }
            else
            {
                // From a real button click this branch runs, because the click arrives on the UI
                // thread.
                DataViewInit();
            }
        }
        /// <summary>
        /// 初始化BMS数据
        /// </summary>
        private void DataViewInit()
        {
            // Six rows match the six Group_B/Group_No slots, so a seventh add is ignored without a
            // message.
            if (dataGridView.Rows.Count >= 6)
                return;
            // The new row's index is used as a slot in Group_B, so nothing is added before the
            // arrays exist.
            if (MainFrm.m_SysInfo.Group_B == null)
                return;
            // An empty or non-numeric box (the key filter lets '-' and '.' through) gets the range
            // message.
            if (!int.TryParse(tbBNum.Text, out int nNum) || nNum < 2 || nNum > 12)
            {
                // An out-of-range count resets the count box to 2 but leaves the start box as
                // typed. Only one of the two messages is shown per click.
                MessageBox.Show("电池节数请重新输入,输入范围2-12.");
                tbBNum.Text = "2";
            }
            else if (!int.TryParse(tbStartB.Text, out int nStart) || nStart > 11 || nStart < 1)
            {
                // The start range 1 to 11 leaves room for a group of at least two batteries within
                // 12.
                MessageBox.Show("开始电池节数请重新输入,输入范围1-11.");
            }
            else
            {
                // The index of the new row serves as the shown group number in column 0 and as the
                // slot in Group_B and Group_No.
                int index = dataGridView.Rows.Add();
                dataGridView.Rows[index].Cells[0].Value = index;
                dataGridView.Rows[index].Cells[1].Value = tbStartB.Text;
                dataGridView.Rows[index].Cells[2].Value = tbBNum.Text;

                // The start box advances past the group just added, ready for the next one. For
                // example, a start of 1 and a count of 4 make the next start 5.
                tbStartB.Text = (int.Parse(tbBNum.Text) + int.Parse(tbStartB.Text)).ToString();
                // The advanced start is capped at 12. For example, a start of 9 and a count of 4
                // give 13, which becomes 12.
                if (!(int.Parse(tbStartB.Text) < 12))
                {
                    tbStartB.Text = "12";
                }
                bool bBStartRight = false;
                bool bBNumRight = false;
                // This checks the advanced start box, not the stored row. If this check or the
                // count check fails, the row just added is removed and the arrays are left as they
                // were.
                if (Convert.ToInt32(tbStartB.Text) < 1 || Convert.ToInt32(tbStartB.Text) > 13)
                {
                    if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                    {
                        MessageBox.Show("电池组，起始电池编号，取值1-12");
                    }
                    else
                    {
                        MessageBox.Show("Battery pack, starting battery number, value 1-12");
                    }
                    bBStartRight = false;
                }
                else
                {
                    bBStartRight = true;
                }

                if (Convert.ToInt32(tbBNum.Text) < 0 || Convert.ToInt32(tbBNum.Text) > 12)
                {
                    if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                    {
                        MessageBox.Show("电池组电池个数，取值0-12");
                    }
                    else
                    {
                        MessageBox.Show("Number of batteries in the battery pack, the value is 0-12");
                    }
                    bBNumRight = false;
                }
                else
                {
                    bBNumRight = true;
                }
                if (bBNumRight && bBStartRight)
                {
                    // The slot gets the start value read back from the row's cell as text and the
                    // count from the box. The ranges checked above (1 to 11 and 2 to 12) fit in a
                    // byte.
                    MainFrm.m_SysInfo.Group_B[index] = Convert.ToByte(dataGridView.Rows[index].Cells[1].Value);
                    MainFrm.m_SysInfo.Group_No[index] = Convert.ToByte(tbBNum.Text);
                }
                else
                {
                    // Removing the row keeps the grid and the slots in step when the values are
                    // rejected.
                    dataGridView.Rows.RemoveAt(index);
                }
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelB_Click(object sender, EventArgs e)
        {
            // Like adding, deleting needs the serial port flag, and an empty grid has nothing to
            // remove.
            if (!m_bHaveSerialPort) return;
            if (dataGridView.Rows.Count <= 0)
                return;
            // Off the UI thread, EndInvoke is called only if the posted delete has already
            // finished; otherwise the method returns without waiting.
            if (dataGridView.InvokeRequired)
            {
                DataViewDelDelegate delDataViewDelegate = new DataViewDelDelegate(DelDataViewData);
                IAsyncResult asyncResult = this.dataGridView.BeginInvoke(delDataViewDelegate);
                if (asyncResult.IsCompleted)
                {
                    this.dataGridView.EndInvoke(asyncResult);
                }
            }
            else
            {
                DelDataViewData();
            }
        }
        /// <summary>
        /// 删除一行数据
        /// </summary>
        private void DelDataViewData()
        {

            try
            {
                // CurrentRow is null when no cell is selected; the exception that follows is
                // caught and traced. Only the grid changes here. Group_B and Group_No keep the
                // deleted group until WriteBroadOrignAll rebuilds them from the remaining rows.
                int index = dataGridView.CurrentRow.Index;                               //当前行
                dataGridView.Rows.RemoveAt(index);                                      //删除当前行
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 读面板初始化读取数据(BMS)
        /// </summary>
        public bool ReadBroadOrignAll()
        {
            // False is returned only when there is no serial port. Every other path returns true,
            // even if the refresh threw, because those exceptions are swallowed.
            if (!m_bHaveSerialPort) return false;
            try
            {
                // The refresh touches the grid and other controls, so it is marshalled to the UI
                // thread when needed and waited for with EndInvoke.
                if (dataGridView.InvokeRequired)
                {
                    DataViewBoardDelegate boardDataViewDelegate = new DataViewBoardDelegate(ReadBroadDataView);
                    IAsyncResult asyncResult = this.dataGridView.BeginInvoke(boardDataViewDelegate);
                    try
                    {
                        this.dataGridView.EndInvoke(asyncResult);
                    }
                    catch (Exception)
                    {
                        return true;
                    }
                }
                else
                {
                    ReadBroadDataView();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// 读面板初始化读取数据(BMS)
        /// </summary>
        private void ReadBroadDataView()
        {
            try
            {
                if (MainFrm.m_SysInfo.Group_B == null)
                    return;
                // The grid is rebuilt from scratch from the six slots rather than merged with the
                // rows already shown.
                dataGridView.Rows.Clear();          //清除数据
                for (int i = 0; i < 6; i++)
                {
                    if (MainFrm.m_SysInfo.Group_B != null && MainFrm.m_SysInfo.Group_No != null)
                    {
                        // A row is added for each slot and removed again when the slot is out of
                        // range, so the shown rows are compacted. For example, slot starts {1, 5,
                        // 0, 9, 0, 0} give rows 0, 1 and 2 with starts 1, 5 and 9; the group
                        // numbers follow row position, not slot number.
                        int index = dataGridView.Rows.Add();            //添加数据
                        if (MainFrm.m_SysInfo.Group_B[i] >= 1 && MainFrm.m_SysInfo.Group_B[i] <= 12 &&
                             MainFrm.m_SysInfo.Group_No[i] >= 0 && (MainFrm.m_SysInfo.Group_No[i] <= 12))
                        {
                            dataGridView.Rows[index].Cells[0].Value = index;
                            dataGridView.Rows[index].Cells[1].Value = MainFrm.m_SysInfo.Group_B[i].ToString();
                            dataGridView.Rows[index].Cells[2].Value = MainFrm.m_SysInfo.Group_No[i].ToString();
                        }
                        else
                        {
                            dataGridView.Rows.RemoveAt(index);
                        }
                    }
                    else
                        break;

                }
            }
            catch (Exception)
            {
            }
            // This block is separate from the grid block, so the limit boxes and input types still
            // load if the grid refresh failed.
            try
            {
                //电压保留一位小数点，保证不溢出-3200~3200
                double fAdMin1 = MainFrm.m_SysInfo.AdMin[0] / 10d;
                // The limits are held in tenths. For example, a stored 25 shows as 2.5 and -32000
                // as -3200.
                double fAdMin2 = MainFrm.m_SysInfo.AdMin[1] / 10d;
                double fAdMax1 = MainFrm.m_SysInfo.AdMax[0] / 10d;
                double fAdMax2 = MainFrm.m_SysInfo.AdMax[1] / 10d;
                tbAdMin1.Text = fAdMin1.ToString();
                tbAdMin2.Text = fAdMin2.ToString();
                tbAdMax1.Text = fAdMax1.ToString();
                tbAdMax2.Text = fAdMax2.ToString();
                // Both input types must be valid indexes into their two-item combos. If either is
                // out of range, both combos fall back to index 0, which is the 0~5V item.
                if (MainFrm.m_SysInfo.AinType[0] < cboAinType1.Items.Count && MainFrm.m_SysInfo.AinType[0] >= 0 &&
                    MainFrm.m_SysInfo.AinType[1] < cboAinType2.Items.Count && MainFrm.m_SysInfo.AinType[1] >= 0)
                {
                    cboAinType1.SelectedIndex = MainFrm.m_SysInfo.AinType[0];
                    cboAinType2.SelectedIndex = MainFrm.m_SysInfo.AinType[1];
                }
                else
                {
                    cboAinType1.SelectedIndex = 0;
                    cboAinType2.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// MODBUS读取初始化参数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool ReadModbusOrignAll(string data)
        {
            // Unlike ReadBroadOrignAll, this method touches the grid directly on the calling
            // thread and does not check the serial port flag.
            if (MainFrm.m_SysInfo.Group_B == null)
                return false;
            // The grid is rebuilt with the same compacting rule as ReadBroadDataView: slots
            // outside the valid ranges produce no row.
            dataGridView.Rows.Clear();
            for (int i = 0; i < 6; i++)
            {
                if (MainFrm.m_SysInfo.Group_B != null && MainFrm.m_SysInfo.Group_No != null)
                {
                    int index = dataGridView.Rows.Add();            //添加数据
                    if (MainFrm.m_SysInfo.Group_B[i] >= 1 && MainFrm.m_SysInfo.Group_B[i] <= 12 &&
                         MainFrm.m_SysInfo.Group_No[i] >= 0 && (MainFrm.m_SysInfo.Group_No[i] <= 12))
                    {
                        dataGridView.Rows[index].Cells[0].Value = index;
                        dataGridView.Rows[index].Cells[1].Value = MainFrm.m_SysInfo.Group_B[i].ToString();
                        dataGridView.Rows[index].Cells[2].Value = MainFrm.m_SysInfo.Group_No[i].ToString();
                    }
                    else
                    {
                        dataGridView.Rows.RemoveAt(index);
                    }
                }
                else
                    break;

            }
            //发送04功能码，读输入寄存器
            byte BroadAddr = Convert.ToByte(int.Parse(data));
            // This is a read of input registers from address 0. The 21 registers cover 12 cell
            // values, 6 group voltages, the total and the two AI values, in the order InitModbus
            // expects. int.Parse throws if data is not a number.
            byte PhysicAddr = 0;
            byte num = 21;

            byte[] sendmess4 = MainFrm.m_Modbus.SetModbusReadData(BroadAddr, 0x04, 0x00, PhysicAddr, 0x00, num);
            string send = MainFrm.m_Tool.byteToHexStr(sendmess4);
            BaseClass.m_MainFrm.AddMess("Tx:" + send);
            // This first exchange only logs whatever arrives after the waits. The values that get
            // decoded come from the second exchange below, which sends the same frame again.
            MainFrm.m_serialPort.Write(sendmess4);
            MainFrm.SleepOnTime(10, 10, true);
            Thread.Sleep(500);

            string strRe = MainFrm.m_serialPort.strRead();
            BaseClass.m_MainFrm.AddMess("Rx:" + strRe);
            //主从问答
            string strData = MainFrm.m_serialPort.byWriteRead(sendmess4);
            // The fifth and sixth hex characters of the reply hold its byte count; for example
            // "2A" gives 42 bytes, so 21 registers are decoded into nArUValue. A missing or short
            // reply decodes nothing.
            int dataLength = strData.Length > 10 ? Convert.ToInt32(strData.Substring(4, 2), 16) : 0;
            for (int i = 0; i < dataLength / 2; i++)
            {
                // Each register is four hex characters starting after the six-character header,
                // read as a signed 16-bit value and divided by 10. For example, "04D2" becomes
                // 123.4 and "FF9C" becomes -10.0.
                nArUValue[i] = Convert.ToInt16(strData.Substring(6 + 4 * i, 4), 16) / 10d;
                Trace.WriteLine("第" + i.ToString() + "的值是" + nArUValue[i].ToString());
            }
            // InitModbus runs even when nothing was decoded, so the boxes then show whatever
            // nArUValue held before, which is zeros on a first read.
            if (!InitModbus())
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("Modbus数据赋值出错");
                }
                else
                {
                    MessageBox.Show("Modbus data assignment error");
                }

            }
            // A missing or short reply makes the method return false.
            if (strData.Length <= 10)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 初始化MODBUS界面信息
        /// </summary>
        private bool InitModbus()
        {
            // Cross-thread checks are switched off while the text boxes are filled, because this
            // method can be reached from a non-UI thread.
            CheckForIllegalCrossThreadCalls = false;
            // Entries 0 to 11 go to the cell boxes B1 to B12, entries 12 to 17 to the group
            // voltages, and entry 18 to the total. Each is divided by 10 once more, so a raw
            // register of 1234 (123.4 in nArUValue) shows as 12.34.
            try
            {
                tbB1.Text = (nArUValue[0] / 10.0f).ToString();
                tbB2.Text = (nArUValue[1] / 10.0f).ToString();
                tbB3.Text = (nArUValue[2] / 10.0f).ToString();
                tbB4.Text = (nArUValue[3] / 10.0f).ToString();
                tbB5.Text = (nArUValue[4] / 10.0f).ToString();
                tbB6.Text = (nArUValue[5] / 10.0f).ToString();
                tbB7.Text = (nArUValue[6] / 10.0f).ToString();
                tbB8.Text = (nArUValue[7] / 10.0f).ToString();
                tbB9.Text = (nArUValue[8] / 10.0f).ToString();
                tbB10.Text = (nArUValue[9] / 10.0f).ToString();
                tbB11.Text = (nArUValue[10] / 10.0f).ToString();
                tbB12.Text = (nArUValue[11] / 10.0f).ToString();

                tbV1.Text = (nArUValue[12] / 10.0f).ToString();
                tbV2.Text = (nArUValue[13] / 10.0f).ToString();
                tbV3.Text = (nArUValue[14] / 10.0f).ToString();
                tbV4.Text = (nArUValue[15] / 10.0f).ToString();
                tbV5.Text = (nArUValue[16] / 10.0f).ToString();
                tbV6.Text = (nArUValue[17] / 10.0f).ToString();

                tbB13.Text = (nArUValue[18] / 10.0f).ToString();
                // The two AI values are shown with only the division done when the reply was
                // decoded; for example, a raw register of 50 shows as 5.
                textBox_CurrentValue1.Text = (nArUValue[19]).ToString();
                textBox_CurrentValue2.Text = (nArUValue[20]).ToString();
            }
            catch
            {
                // The cross-thread check is switched back on in both the failure and success
                // paths, so later illegal calls are caught again.
                CheckForIllegalCrossThreadCalls = true;
                return false;
            }
            CheckForIllegalCrossThreadCalls = true;
            return true;
        }
        /// <summary>
        /// 选定读取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the input types and one channel's limits to the board, one register at a time
        /// with function 06, after updating m_SysInfo from the grid and the boxes. The range
        /// warnings for the first-row boxes are shown but do not stop the write. The method returns
        /// false on the first failed write or on any exception, such as limit text that does not
        /// convert. Grid rows are copied only into slots that already hold a valid start value.
        /// </summary>
        public bool WriteBroadOrignSigle(int SaveData)
        {
            string bStart = tbStartB.Text;
            string bNum = tbBNum.Text;
            int.TryParse(bStart, out int nbStart);
            int.TryParse(bNum, out int nbNum);
            // The range messages are shown (text that is not a number counts as 0) but do not stop
            // the write, which goes ahead with whatever the grid and boxes hold.
            if (nbStart <= 0 || nbStart > 12)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("电池组号设置错误，取值1-12");
                }
                else
                {
                    MessageBox.Show("The battery pack number is set incorrectly. The value is 1-12");
                }

            }
            if (nbNum < 0 || nbNum > 12)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("电池个数设置错误，取值0-12");
                }
                else
                {
                    MessageBox.Show("The number of batteries is set incorrectly, the value is 0-12");
                }
            }

            try
            {
                // A slot whose stored start is outside 1 to 12 is skipped, so a group added in the
                // grid is not copied into an empty slot. A missing grid row throws inside the
                // inner try and is ignored for that slot.
                for (int i = 0; i < 6; i++)
                {
                    if (MainFrm.m_SysInfo.Group_B[i] >= 1 && MainFrm.m_SysInfo.Group_B[i] <= 12)
                    {
                        try
                        {
                            MainFrm.m_SysInfo.Group_B[i] = Convert.ToByte(dataGridView.Rows[i].Cells[1].Value);
                            MainFrm.m_SysInfo.Group_No[i] = Convert.ToByte(dataGridView.Rows[i].Cells[2].Value);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // A combo with no selection gives -1, which Convert.ToByte rejects, so the outer
                // catch returns false.
                MainFrm.m_SysInfo.AinType[0] = Convert.ToByte(cboAinType1.SelectedIndex);
                MainFrm.m_SysInfo.AinType[1] = Convert.ToByte(cboAinType2.SelectedIndex);
                // The limits are typed with one decimal and kept in tenths, as the board holds
                // them. AdMin and AdMax are passed through BigEndianToLittleEndian here, while
                // WriteBroadOrignAll uses AAaa_aaAA for the same fields; which path ran decides
                // the stored form.
                MainFrm.m_SysInfo.AdMin[0] = Convert.ToInt16(MainFrm.m_Tool
                    .BigEndianToLittleEndian(Convert.ToInt32(Convert.ToDouble(tbAdMin1.Text) * 10)));
                MainFrm.m_SysInfo.AdMax[0] = Convert.ToInt16(MainFrm.m_Tool.BigEndianToLittleEndian(Convert.ToInt32(Convert.ToDouble(tbAdMax1.Text) * 10)));
                MainFrm.m_SysInfo.AdMin[1] = Convert.ToInt16(MainFrm.m_Tool.BigEndianToLittleEndian(Convert.ToInt32(Convert.ToDouble(tbAdMin2.Text) * 10)));
                MainFrm.m_SysInfo.AdMax[1] = Convert.ToInt16(MainFrm.m_Tool.BigEndianToLittleEndian(Convert.ToInt32(Convert.ToDouble(tbAdMax2.Text) * 10)));

                // The slave address comes from the text in MainFrm.addressByte. Text that is not a
                // number throws and the method returns false.
                byte SlaveAddr = Convert.ToByte(int.Parse(MainFrm.addressByte));
                int AddrReg = 40000;

                // SaveData 1 writes the AI1 limits, to registers 40009 and 40011. Any other value
                // writes AI2, to 40010 and 40012, each limit high byte first. Register 40008 always
                // carries both input types, as the high and low byte.
                if (SaveData == 1)
                {
                    // The && chain stops at the first write that gets no proper reply, so the
                    // later registers are not sent and the method returns false. Each limit is
                    // split with >> 8 for the high byte and a byte cast for the low byte; for
                    // example, 0x01F4 is sent as 0x01 and 0xF4.
                    if (WriteModbusSigle(SlaveAddr, 0x06, AddrReg + 8, MainFrm.m_SysInfo.AinType[0], MainFrm.m_SysInfo.AinType[1]) &&
                        WriteModbusSigle(SlaveAddr, 0x06, AddrReg + 11, (byte)(MainFrm.m_SysInfo.AdMin[0] >> 8), (byte)MainFrm.m_SysInfo.AdMin[0])
                        && WriteModbusSigle(SlaveAddr, 0x06, AddrReg + 9, (byte)(MainFrm.m_SysInfo.AdMax[0] >> 8), (byte)MainFrm.m_SysInfo.AdMax[0]))
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (WriteModbusSigle(SlaveAddr, 0x06, AddrReg + 8, MainFrm.m_SysInfo.AinType[0], MainFrm.m_SysInfo.AinType[1]) &&
                         WriteModbusSigle(SlaveAddr, 0x06, AddrReg + 12, (byte)(MainFrm.m_SysInfo.AdMin[1] >> 8), (byte)MainFrm.m_SysInfo.AdMin[1]) &&
                         WriteModbusSigle(SlaveAddr, 0x06, AddrReg + 10, (byte)(MainFrm.m_SysInfo.AdMax[1] >> 8), (byte)MainFrm.m_SysInfo.AdMax[1]))
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// MODBUS单个参数赋值
        /// </summary>
        /// <param name="bSlave"></param>
        /// <param name="bFunCode"></param>
        /// <param name="nStartAdd"></param>
        /// <param name="DataHigh"></param>
        /// <param name="DataLow"></param>
        /// <returns></returns>
        public bool WriteModbusSigle(byte bSlave, byte bFunCode, int nStartAdd, byte DataHigh, byte DataLow)
        {
            // Builds and sends one write frame. Any reply longer than ten hex characters counts as
            // success, and the reply is not compared with the request. Exceptions from building,
            // sending or reading return false.
            try
            {
                byte[] sendmess = MainFrm.m_Modbus.SetModbusWriteData(bSlave, bFunCode, nStartAdd, DataHigh, DataLow);
                string send = MainFrm.m_Tool.byteToHexStr(sendmess);
                BaseClass.m_MainFrm.AddMess("Tx:" + send);
                MainFrm.m_serialPort.Write(sendmess);
                // The wait lets the board answer before the port buffer is read, so reading too
                // early would report a failure.
                MainFrm.SleepOnTime(10, 10, true);
                string recv = MainFrm.m_serialPort.strRead();
                BaseClass.m_MainFrm.AddMess("Rx:" + recv);
                if (recv.Length <= 10)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 写面板赋值(BMS)
        /// </summary>
        public bool WriteBroadOrignAll()
        {
            // As in WriteBroadOrignSigle, these checks on the first-row boxes only warn; the write
            // below goes ahead regardless.
            string bStart = tbStartB.Text;
            string bNum = tbBNum.Text;
            int.TryParse(bStart, out int nbStart);
            int.TryParse(bNum, out int nbNum);
            if (nbStart <= 0 || nbStart > 12)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("电池组号设置错误，取值1-12");
                }
                else
                {
                    MessageBox.Show("The battery pack number is set incorrectly. The value is 1-12");
                }
            }
            if (nbNum < 0 || nbNum > 12)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("电池个数设置错误，取值0-12");
                }
                else
                {
                    MessageBox.Show("The number of batteries is set incorrectly, the value is 0-12");
                }
            }
            // All six slots are cleared first, so groups deleted from the grid are also gone from
            // the block that is sent.
            for (int i = 0; i < 6; i++)
            {
                MainFrm.m_SysInfo.Group_B[i] = 0;
                MainFrm.m_SysInfo.Group_No[i] = 0;
            }
            // An empty grid is stored as one group that starts at 1 and holds 13 batteries.
            if (dataGridView.RowCount == 0)
            {
                MainFrm.m_SysInfo.Group_B[0] = 1;
                MainFrm.m_SysInfo.Group_No[0] = 13;
            }
            // Row i fills slot i. A row whose start cell is outside 1 to 12 leaves its slot at
            // zero. Cell text that does not convert throws out of this method, because this loop
            // has no catch.
            for (int i = 0; i < dataGridView.RowCount; i++)
            {

                if (Convert.ToInt32(dataGridView.Rows[i].Cells[1].Value) >= 1 && Convert.ToInt32(dataGridView.Rows[i].Cells[1].Value) <= 12)
                {
                    MainFrm.m_SysInfo.Group_B[i] = Convert.ToByte(dataGridView.Rows[i].Cells[1].Value);
                    MainFrm.m_SysInfo.Group_No[i] = Convert.ToByte(dataGridView.Rows[i].Cells[2].Value);
                }
            }
            MainFrm.m_SysInfo.AinType[0] = Convert.ToByte(cboAinType1.SelectedIndex);
            MainFrm.m_SysInfo.AinType[1] = Convert.ToByte(cboAinType2.SelectedIndex);
            // The limits are converted from the box text by m_Tool.AAaa_aaAA, which is not the
            // path WriteBroadOrignSigle uses for the same fields.
            MainFrm.m_SysInfo.AdMin[0] = MainFrm.m_Tool.AAaa_aaAA(tbAdMin1.Text);
            MainFrm.m_SysInfo.AdMax[0] = MainFrm.m_Tool.AAaa_aaAA(tbAdMax1.Text);
            MainFrm.m_SysInfo.AdMin[1] = MainFrm.m_Tool.AAaa_aaAA(tbAdMin2.Text);
            MainFrm.m_SysInfo.AdMax[1] = MainFrm.m_Tool.AAaa_aaAA(tbAdMax2.Text);

            #region  使用Modbus指令以Function Code 16进行写入
            // An address that does not parse leaves Address at 0.
            int Address = 0;
            int.TryParse(MainFrm.addressByte, out Address);
            byte SlaveAddr = Convert.ToByte(Address);

            // The whole m_SysInfo block is turned into bytes and hex text. The register count is
            // half its marshalled size; for example, 64 bytes are written as 32 registers.
            object obj = MainFrm.m_SysInfo;
            int AddrReg = 40000;
            byte num = 16;
            byte[] StructValueBytes = EncodingTool.StructToBytes(obj, 0);     //Struct = byte[]
            string StructValue = MainFrm.m_Tool.byteToHexStr(StructValueBytes);
            int intByteCnt = Marshal.SizeOf(obj);                               //byte[]长度
            // The frame writes the block with function 16, starting at register 40000.
            byte[] sendmess16 = MainFrm.m_Modbus.SetFlashWriteData(SlaveAddr, num, AddrReg, intByteCnt / 2, intByteCnt, StructValue, 0);
            string send = MainFrm.m_Tool.byteToHexStr(sendmess16);
            BaseClass.m_MainFrm.AddMess("Tx:" + send);
            MainFrm.m_serialPort.Write(sendmess16);
            MainFrm.SleepOnTime(10, 10, true);
            // The extra 300 ms, on top of SleepOnTime, gives the board time to answer a larger
            // write before the buffer is read.
            Thread.Sleep(300);
            
            string recv = MainFrm.m_serialPort.strRead();
            BaseClass.m_MainFrm.AddMess("Rx:" + recv);

            // The success message and the result need a reply of at least ten hex characters.
            if (recv.Length >= 10)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("保存数据成功");
                }
                else
                {
                    MessageBox.Show("Save data successfully");
                }
            }
            #endregion 

            // The result uses the same ten-character test as the message above, so false means the
            // reply was short or empty.
            return recv.Length >= 10;
        }
        /// <summary>
        /// MODBUS单个参数赋值
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private bool WriteModbusData(int num)
        {
            try
            {
                // Register 10 holds both channels in one 16-bit value: the high byte is channel 1
                // and the low byte is channel 2. When num is 1, the high byte comes from
                // textBox_CurrentValue1 and the low byte from the stored nArValue[1]; when num is
                // 2, the roles swap. Text outside 0 to 255, or text that is not an integer, throws
                // and the method returns false.
                byte SlaveAddr = Convert.ToByte(int.Parse(MainFrm.addressByte));
                byte funcode = 6;
                int regaddr = 10;
                //写寄存器数据
                if (num == 1)
                {
                    byte[] sendmess6 = MainFrm.m_Modbus.SetModbusWriteData(SlaveAddr, funcode, regaddr, Convert.ToByte(textBox_CurrentValue1.Text), Convert.ToByte(nArValue[1]));
                    string send = MainFrm.m_Tool.byteToHexStr(sendmess6);
                    BaseClass.m_MainFrm.AddMess("Tx:" + send);
                    MainFrm.m_serialPort.Write(sendmess6);
                    MainFrm.SleepOnTime(10, 10, true);
                    String recv = MainFrm.m_serialPort.strRead();
                    if (recv.Length >= 10)
                    {
                        if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                        {
                            MessageBox.Show("保存数据成功");
                        }
                        else
                        {
                            MessageBox.Show("Save data successfully");
                        }
                    }
                }
                else if (num == 2)
                {
                    byte[] sendmess6 = MainFrm.m_Modbus.SetModbusWriteData(SlaveAddr, funcode, regaddr, Convert.ToByte(nArValue[0]) , Convert.ToByte(textBox_CurrentValue2.Text));
                    string send = MainFrm.m_Tool.byteToHexStr(sendmess6);
                    BaseClass.m_MainFrm.AddMess("Tx:" + send);
                    MainFrm.m_serialPort.Write(sendmess6);
                    MainFrm.SleepOnTime(10, 10, true);
                    String recv = MainFrm.m_serialPort.strRead();
                    if (recv.Length >= 10)
                    {
                        if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                        {
                            MessageBox.Show("保存数据成功");
                        }
                        else
                        {
                            MessageBox.Show("Save data successfully");
                        }
                    }
                }
                // After the write, both stored values are taken from the boxes, so the next write
                // of the other channel keeps this channel's byte as shown.
                nArValue[0] = Convert.ToInt16(textBox_CurrentValue1.Text);
                nArValue[1] = Convert.ToInt16(textBox_CurrentValue2.Text);   
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 原点赋值(BMS)
        /// </summary>
        public bool SaveStructData()
        {
            // Nothing is written unless MainFrm.m_IsRightData is set. The result is then that of
            // the full block write.
            if (!MainFrm.m_IsRightData)
                return false;
            if (!WriteBroadOrignAll())
                return false;
            return true;

        }
        /// <summary>
        /// 获取当前数据
        /// </summary>
        /// <param name="bFunCode"></param>
        /// <param name="bAddr"></param>
        /// <param name="bNum"></param>
        /// <returns></returns>
        public bool ReadModbusRealValue(byte bFunCode, byte bAddr, byte bNum , int num)
        {
            // Reads bNum registers from address bAddr on the slave named by MainFrm.addressByte,
            // using the given function code.
            byte[] sendmess = MainFrm.m_Modbus.SetModbusReadData(Convert.ToByte(int.Parse(MainFrm.addressByte)), bFunCode, 0,  bAddr, 0, bNum);
            string send = MainFrm.m_Tool.byteToHexStr(sendmess);
            BaseClass.m_MainFrm.AddMess("Tx:" + send);
            MainFrm.m_serialPort.Write(sendmess);
            MainFrm.SleepOnTime(10, 10, true);
            string recv = MainFrm.m_serialPort.strRead();
            // A reply too short for its registers is a failure: address, function, byte count,
            // four hex characters a register and the CRC.
            if (recv.Length < 10 + 4 * bNum)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("读取当前值数据失败");
                }
                else
                {
                    MessageBox.Show("Failed to read current value data");
                }
                BaseClass.m_MainFrm.AddMess("Rx:" + recv);
                return false;
            }
            // num picks the channel whose raw value is kept. Any other num stores nothing but can
            // still return true.
            if (num == 1)
            {
                // Channel 1's value is at hex offset 6 and channel 2's at 10.
                nArValue[0] = Convert.ToInt16(recv.Substring(6, 4), 16);
            }
            else if(num == 2)
            {
                nArValue[1] = Convert.ToInt16(recv.Substring(10, 4), 16);
            }
            MainFrm.SleepOnTime(10, 10, true);
            BaseClass.m_MainFrm.AddMess("Rx:" + recv);
            // With bNum 0, a ten-character reply passes the first length check and is rejected
            // here.
            if (recv.Length <= 10)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存当前值在初始化界面
        /// </summary>
        /// <returns></returns>
        public bool SaveModbusRealValue()
        {
            return true;
        }
        /// <summary>
        /// 表格数据验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CellErrorTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            Trace.WriteLine("表格数据错误！");
        }

        /// <summary>
        /// 默认AI类型0~5V
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrigFrm_Load(object sender, EventArgs e)
        {
            // Both combos default to the first item, 0~5V, so SelectedIndex is valid for the
            // writes even before a read has set it.
            cboAinType1.SelectedIndex = 0;
            cboAinType2.SelectedIndex = 0;
        }

        /// <summary>
        /// 判断用户输入是否为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and '.' pass the first test. Backspace (8) and '-' are then let through as
            // well, and every other key is dropped. Text pasted into the box does not go through
            // this filter.
            e.Handled = !((e.KeyChar >= '0') && (e.KeyChar <= '9')) && (e.KeyChar != '.');
            if ((e.KeyChar == 8) || (e.KeyChar == '-') || (e.KeyChar == '.')) //(e.KeyChar == 46)--小数             //'8'退格键，
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 判断范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbAd_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            double ttemp;
            // Text that does not parse, such as a lone "-", leaves ttemp at 0 and so raises no
            // range warning. The warning repeats on each change while the value stays out of
            // range, and the text itself is not changed.
            double.TryParse(tb.Text, out ttemp);
            if (ttemp > 3200 || ttemp < -3200)
            {
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("输入值的范围是-3200.0到3200");
                }
                else
                {
                    MessageBox.Show("The range of input values is -3200.0 To 3200");
                }
            }
            // Only one digit after the point is allowed. For example, "12.34" has its point at
            // index 2, the tail ".34" is three characters long and the warning shows, while "12.3"
            // passes.
            int Index = tb.Text.IndexOf('.');
            if (Index > 0)
            {
                string strhalf = tb.Text.Substring(Index, tb.Text.Length - Index);
                if (strhalf.Length > 2)
                {
                    if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                    {
                        MessageBox.Show("小数后只能输入一位");
                    }
                    else
                    {
                        MessageBox.Show("Enter only one number after the decimal");
                    }
                }
            }
            else if (Index == 0)
            {
                // A point typed first, as in ".5", has index 0 and gets this warning. "-.5" has
                // its point at index 1 and does not.
                if (BaseClass.m_MainFrm.m_languagestyte == LanguageStyte.Chinese)
                {
                    MessageBox.Show("小数点前面输入数字");
                }
                else
                {
                    MessageBox.Show("Enter a number before the decimal point");
                }
            }

        }

    }
}
