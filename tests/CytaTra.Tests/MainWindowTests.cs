/*
 * Drives each job of the main window through MainWindow against the board on BOARD_PORT, checking
 * the dialogs, the Tx and Rx hex lines and the fields of the parameter form. The tests run one at
 * a time because they share MainFrm's static state and one serial port. Each test opens the port
 * itself and leaves Dispose to close it. A frame in the message list gives the address, the
 * function, the start register, then the count or value, then the CRC with its low byte first, so
 * 9C40 is register 40000.
 */
using System.Linq;
using System.Windows.Forms;
using CytaTra.UsualClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CytaTra.Tests
{
    /// <summary>
    /// Each job of the main window, against the board stand-in with the data in board.txt beside
    /// this file.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void ConnectOpensAndClosesThePort()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                Assert.True(window.Orig.m_bHaveSerialPort);
                Assert.Equal("关闭 Close", window.Control<Button>("btnOpen").Text);
                window.Click("btnOpen");
                Assert.False(window.Orig.m_bHaveSerialPort);
                Assert.Empty(window.Dialogs);
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedGivesOneMessageAndStaysClosed()
        {
            using (MainWindow window = new MainWindow())
            {
                // The path names no port, so Open throws and btnOpen_Click catches it. It shows
                // one dialog, in Chinese, because a new window starts in Chinese.
                window.Open("/nonexistent/tty");
                Assert.False(window.Orig.m_bHaveSerialPort);
                Assert.StartsWith("打开串口失败：", Assert.Single(window.Dialogs));
            }
        }

        [Fact]
        public void ReadShowsTheCellGroupTotalAndAIValues()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                window.Click("btnRead");
                Assert.True(MainFrm.m_IsRightData);
                // The cell, group and total fields come from the board's input registers 0-20. The
                // total 36.66 is also the sum of the three group values 12.06, 12.22 and 12.38.
                Assert.Equal(new[] { "3.01", "3.02", "3.03", "3.04", "3.05", "3.06", "3.07", "3.08", "3.09", "3.1", "3.11", "3.12" },
                    Enumerable.Range(1, 12).Select(i => window.OrigControl<TextBox>("tbB" + i).Text));
                Assert.Equal(new[] { "12.06", "12.22", "12.38", "0", "0", "0" },
                    Enumerable.Range(1, 6).Select(i => window.OrigControl<TextBox>("tbV" + i).Text));
                Assert.Equal("36.66", window.OrigControl<TextBox>("tbB13").Text);
                // The last reply, 01 04 04 00C8 FFF1, carries 200 and -15 for AI1 and AI2, shown
                // as 20 and -1.5, so these values are in tenths.
                Assert.Equal("20", window.OrigControl<TextBox>("textBox_CurrentValue1").Text);
                Assert.Equal("-1.5", window.OrigControl<TextBox>("textBox_CurrentValue2").Text);
                Assert.Empty(window.Dialogs);
            }
        }

        [Fact]
        public void AFailedSettingsReadReadsNothingMoreAndLeavesNothingToSave()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                // The board answers only its own address, so a request to 2 gets no reply and its
                // Rx line is empty.
                window.Control<TextBox>("tbAddr").Text = "2";
                window.Click("btnRead");
                Assert.False(MainFrm.m_IsRightData);
                // 02039C40000DABB8 is address 2, function 03, start 9C40 (40000) and 000D
                // registers, followed by the CRC.
                Assert.Equal(new[] { "Tx:02039C40000DABB8", "Rx:" }, window.Messages);
                window.Click("btnSave");
                Assert.Equal(new[] { "读取参数失败", "保存数据失败" }, window.Dialogs);
                // Save sends no frame after a failed read, so the list still holds only the two
                // read lines.
                Assert.Equal(2, window.Messages.Length);
            }
        }

        [Fact]
        public void ValueReadsGoToTheTypedAddressAndFailWhenNothingAnswers()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                window.Click("btnRead");
                // The read above used address 1. The reads below must take the new address from
                // MainFrm.addressByte.
                window.Control<TextBox>("tbAddr").Text = "2";
                Assert.False(window.Orig.ReadModbusOrignAll(MainFrm.addressByte));
                Assert.False(window.Orig.ReadModbusRealValue(0x04, 19, 2, 2));
                // Only the first 15 characters are compared, which cuts off the CRC. 0013 is
                // register 19, and 0002 is two registers.
                Assert.Equal(new[] { "Tx:020400130002", "Rx:" },
                    window.Messages.Skip(window.Messages.Length - 2).Select(m => m.Substring(0, System.Math.Min(m.Length, 15))));
                // Only the value read shows a dialog; the failed ReadModbusOrignAll adds none.
                Assert.Equal(new[] { "读取当前值数据失败" }, window.Dialogs);
            }
        }

        [Fact]
        public void GroupsAreAddedAndDeletedWithinTheirRange()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                window.Click("btnRead");
                int count = window.Groups.Length;
                window.SetOrig("tbStartB", "1");
                window.SetOrig("tbBNum", "13");
                // A count of 13 is outside the range 2-12, and an empty start is outside 1-11.
                // Each gives its own dialog and adds no row.
                window.ClickOrig("btnAddB");
                window.SetOrig("tbStartB", "");
                window.ClickOrig("btnAddB");
                Assert.Equal(new[] { "电池节数请重新输入,输入范围2-12.", "开始电池节数请重新输入,输入范围1-11." }, window.Dialogs);
                Assert.Equal(count, window.Groups.Length);

                window.SetOrig("tbStartB", "1");
                window.SetOrig("tbBNum", "3");
                window.ClickOrig("btnAddB");
                DataGridViewRow added = window.Groups.Last();
                Assert.Equal(count + 1, window.Groups.Length);
                // The new row holds its index (the old row count), the start and the number.
                // tbStartB then moves on to 1 + 3 = 4, ready for the next group.
                Assert.Equal(new object[] { count, "1", "3" }, added.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("4", window.OrigControl<TextBox>("tbStartB").Text);
                // The start of the group is also stored in m_SysInfo.Group_B at the row's index.
                Assert.Equal(1, MainFrm.m_SysInfo.Group_B[count]);

                window.OrigControl<DataGridView>("dataGridView").CurrentCell = added.Cells[0];
                window.ClickOrig("btnDelB");
                Assert.Equal(count, window.Groups.Length);
            }
        }

        [Fact]
        public void SaveAllThenReadBringsBackTheGroupsAndAILimits()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                window.Click("btnRead");
                DataGridView grid = window.OrigControl<DataGridView>("dataGridView");
                while (grid.Rows.Count > 0)
                {
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    window.ClickOrig("btnDelB");
                }
                window.SetOrig("tbStartB", "1");
                window.SetOrig("tbBNum", "4");
                window.ClickOrig("btnAddB");
                // The second click starts where the first one ended: tbStartB was moved to 5, so
                // the groups are 1-4 and 5-8.
                window.ClickOrig("btnAddB");
                window.OrigControl<ComboBox>("cboAinType2").SelectedIndex = 1;
                window.SetOrig("tbAdMin1", "1.5");
                window.SetOrig("tbAdMax1", "20.5");
                window.SetOrig("tbAdMin2", "-3.2");
                window.SetOrig("tbAdMax2", "100");
                // The empty start box makes Save show a group-number dialog, yet the save still
                // goes through, as the second dialog shows.
                window.SetOrig("tbStartB", "");
                window.Click("btnSave");
                Assert.Equal(new[] { "电池组号设置错误，取值1-12", "保存数据成功" }, window.Dialogs);
                // Function 10 (16) writes 000D registers from 40000 with 1A (26) data bytes. This
                // frame is the second to last message, just before its Rx line.
                Assert.StartsWith("Tx:01109C40000D1A", window.Messages[window.Messages.Length - 2]);

                // The next read undoes these local changes, which shows that the groups, the
                // limits and the AI2 type come back from the board.
                grid.Rows.Clear();
                window.SetOrig("tbAdMin1", "0");
                window.OrigControl<ComboBox>("cboAinType2").SelectedIndex = 0;
                window.Click("btnRead");
                Assert.Equal(new[] { "1", "4", "5", "4" },
                    window.Groups.SelectMany(r => new[] { r.Cells[1].Value, r.Cells[2].Value }));
                Assert.Equal(new[] { "1.5", "20.5", "-3.2", "100" },
                    new[] { "tbAdMin1", "tbAdMax1", "tbAdMin2", "tbAdMax2" }.Select(n => window.OrigControl<TextBox>(n).Text));
                Assert.Equal(1, window.OrigControl<ComboBox>("cboAinType2").SelectedIndex);
            }
        }

        [Fact]
        public void SaveAI1WritesItsTypeAndLimitsOrSaysThatTheSaveFailed()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                window.Click("btnRead");
                window.OrigControl<ComboBox>("cboAinType1").SelectedIndex = 1;
                window.OrigControl<ComboBox>("cboAinType2").SelectedIndex = 0;
                window.SetOrig("tbAdMin1", "-1.5");
                window.SetOrig("tbAdMax1", "300");
                window.SetOrig("tbAdMin2", "0");
                window.SetOrig("tbAdMax2", "10");
                int before = window.Messages.Length;
                window.Click("btnSaveAI1");
                Assert.Empty(window.Dialogs);
                // Save AI1 sends three function 06 writes: 0100 for type index 1 to 9C48, FFF1
                // (-15, which is -1.5 in tenths) to 9C4B, and 0BB8 (3000, which is 300) to 9C49.
                // None of the AI2 fields are sent.
                Assert.Equal(new[] { "Tx:01069C480100", "Tx:01069C4BFFF1", "Tx:01069C490BB8" },
                    window.Messages.Skip(before).Where(m => m.StartsWith("Tx:")).Select(m => m.Substring(0, 15)));
                window.Click("btnRead");
                Assert.Equal(1, window.OrigControl<ComboBox>("cboAinType1").SelectedIndex);
                Assert.Equal("-1.5", window.OrigControl<TextBox>("tbAdMin1").Text);
                Assert.Equal("300", window.OrigControl<TextBox>("tbAdMax1").Text);

                window.Control<TextBox>("tbAddr").Text = "2";
                window.Click("btnSaveAI1");
                // Nothing answers at address 2, so the write to 9C48 is the last Tx, just before
                // its empty Rx. The save stops at the first failed write.
                Assert.StartsWith("Tx:02069C48", window.Messages[window.Messages.Length - 2]);
                Assert.Equal(new[] { "保存数据失败" }, window.Dialogs);
            }
        }

        [Fact]
        public void LanguageSwitchesTheFormAndTheMessages()
        {
            using (MainWindow window = new MainWindow())
            {
                ComboBox language = window.Control<ComboBox>("cboLanguage");
                // Setting index 1 raises the handler, which switches both the language style and
                // the labels of the parameter form.
                language.SelectedIndex = 1;
                Assert.Equal(LanguageStyte.Enlish, BaseClass.m_MainFrm.m_languagestyte);
                Assert.Equal("Battery Group Setting：", window.OrigControl<Label>("label1").Text);
                // The failed open after the switch prompts in English.
                window.Open("/nonexistent/tty");
                Assert.StartsWith("Failed to open the port: ", Assert.Single(window.Dialogs));

                language.SelectedIndex = 0;
                Assert.Equal(LanguageStyte.Chinese, BaseClass.m_MainFrm.m_languagestyte);
                Assert.Equal("电池分组设置：", window.OrigControl<Label>("label1").Text);
            }
        }

        [Fact]
        public void MessageListShowsEveryTxAndRxLineNewestAtTheBottom()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Open();
                window.Click("btnRead");
                string[] messages = window.Messages;
                // The even lines are the four Tx frames of one read. The 21-register read is
                // compared by its first 16 characters only.
                Assert.Equal(new[] { "Tx:01039C40000DAB8B", "Tx:0104000000153", "Tx:010400130002800E", "Tx:010400130002800E" },
                    messages.Where((m, i) => i % 2 == 0).Select((m, i) => i == 1 ? m.Substring(0, 16) : m));
                Assert.True(messages.Where((m, i) => i % 2 == 1).All(m => m.StartsWith("Rx:01")));
                Assert.Equal("Rx:01040400C8FFF1", messages.Last().Substring(0, 17));
                ListBox list = window.Control<ListBox>("lbMess");
                // The last item lies within the rows visible from TopIndex, because ShowMess
                // scrolls after each line.
                Assert.True(list.TopIndex + list.ClientSize.Height / list.ItemHeight >= messages.Length);
            }
        }
    }
}
