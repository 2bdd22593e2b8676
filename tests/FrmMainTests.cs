/*
 * Tests FrmMain by calling its private methods and button handlers through reflection. Each test
 * gets its own form and its own database file. The constructor runs StartAccess, which creates
 * that file in the startup folder. Records are added either through Insert_To_Access (Swipe) or by
 * importing a CSV file. Queries are checked either through the text the handlers write to
 * textBox_Result (Report) or through the lists the period methods return directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DataCompare.Tests
{
    /// <summary>
    /// 在未运行 Load（授权检查）的窗体上调用其自身的方法与按键处理；每个测试用自己的数据库文件
    /// </summary>
    public class FrmMainTests : IDisposable
    {
        private const string Card = "110101199001011234";

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, and xUnit builds a new instance for
        /// each test, so no two tests share a database file.
        /// </summary>
        private readonly FrmMain form = new FrmMain { AccessFileName = Guid.NewGuid().ToString("N") + ".mdb" };

        public FrmMainTests()
        {
            Call("StartAccess");
        }

        public void Dispose()
        {
            form.Dispose();
            // The path matches the one the first test checks after StartAccess, so each test's
            // file is removed when the test ends.
            File.Delete(Path.Combine(Application.StartupPath, form.AccessFileName));
        }

        private object Call(string name, params object[] args)
        {
            // Looks the method up by name only among non-public instance members; args are passed
            // in order as the method's parameters.
            return typeof(FrmMain).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(FrmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Swipe(DateTime signTime)
        {
            // Every swipe uses the same Card and the same fixed personal fields, so only signTime
            // differs between records.
            Call("Insert_To_Access", Card, "张三", "男", "汉", new DateTime(1990, 1, 1), "北京", "长期", "公安局", "", signTime, DateTime.Now);
        }

        private string Report(string button)
        {
            Field<TextBox>("textBox_SearchID").Text = Card;
            // Handlers are invoked with a null sender; they read the card from textBox_SearchID,
            // which is set just before the call.
            Call(button, null, EventArgs.Empty);
            return Field<TextBox>("textBox_Result").Text;
        }

        [Fact]
        public void Start_CreatesTheDatabaseAndShowsTheTableWithItsHeaders()
        {
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, form.AccessFileName)));
            Call("ReadToGrid");
            DataGridView grid = Field<DataGridView>("dataGridView_History");
            Assert.Equal(12, grid.Columns.Count);
            Assert.Equal("编号", grid.Columns[0].HeaderText);
            Assert.Equal("刷卡时间", grid.Columns[10].HeaderText);
        }

        [Fact]
        public void Import_SkipsACardsSecondSwipeOnTheSameDayAndAFileImportedTwice()
        {
            string csv = Path.GetTempFileName();
            File.WriteAllLines(csv, new[]
            {
                Card + ",张三,男,汉,1990-01-01,北京,长期,公安局,,2026-03-02 08:00:00",
                Card + ",张三,男,汉,1990-01-01,北京,长期,公安局,,2026-03-02 17:30:00",
                "110101199202022345,李四,女,汉,1992-02-02,上海,长期,公安局,,2026-03-02 09:00:00",
            }, Encoding.UTF8);
            Call("ReadCsvToAccess", csv);
            DataGridView grid = Field<DataGridView>("dataGridView_History");
            // Of the three lines, the 17:30 swipe repeats Card on 2026-03-02 and is skipped,
            // leaving the 08:00 swipe of Card and the second card's swipe: 2 rows.
            Assert.Equal(2, grid.Rows.Count);
            Call("ReadCsvToAccess", csv);
            // Importing the same file again adds no rows, because every line now matches an
            // existing swipe on its day.
            Assert.Equal(2, grid.Rows.Count);
            File.Delete(csv);
        }

        [Fact]
        public void SameRecord_FindsASwipeOnItsOwnDayOnly()
        {
            Swipe(new DateTime(2026, 3, 2, 10, 0, 0));
            // Same card, 10:00 and 18:00 on 2026-03-02 count as one day; 08:00 on 2026-03-03 does
            // not.
            Assert.True((bool)Call("SameRecord", Card, new DateTime(2026, 3, 2, 18, 0, 0)));
            Assert.False((bool)Call("SameRecord", Card, new DateTime(2026, 3, 3, 8, 0, 0)));
        }

        [Fact]
        public void QueryBetweenDates_CountsTheEndDateAndNothingAfterIt()
        {
            Swipe(new DateTime(2026, 3, 31, 23, 0, 0));
            Swipe(new DateTime(2026, 4, 1, 0, 0, 0));
            Field<DateTimePicker>("dateTimePicker_Start").Value = new DateTime(2026, 3, 1);
            // The end picker is set to 09:00, yet the 23:00 swipe on March 31 is expected to
            // count. So the end date covers its whole day, while 00:00 on April 1 is excluded,
            // giving 1.
            Field<DateTimePicker>("dateTimePicker_End").Value = new DateTime(2026, 3, 31, 9, 0, 0);
            Assert.Contains("在期间内刷卡 1次", Report("button2_Click"));
        }

        [Fact]
        public void QueryYearSeasonMonth_CountsTodayAndNotLastYear()
        {
            Swipe(DateTime.Now);
            // A swipe exactly one year back must fall outside this year, this quarter and this
            // month, so each count is 1.
            Swipe(DateTime.Now.AddYears(-1));
            string report = Report("button_Clear_Click");
            Assert.StartsWith("查询结束！", report);
            Assert.Contains("本年度到访 1 次", report);
            Assert.Contains("本季度到访 1 次", report);
            Assert.Contains("本月度到访 1 次", report);
        }

        [Fact]
        public void Periods_MapMonthsToTheirQuarterAndDecemberToItsOwnMonth()
        {
            Swipe(new DateTime(2025, 3, 31, 12, 0, 0));
            Swipe(new DateTime(2025, 5, 20, 12, 0, 0));
            Swipe(new DateTime(2025, 12, 31, 12, 0, 0));
            // March 31, May 20 and December 31 are all in 2025, so the year holds 3.
            Assert.Equal(3, ((List<string>)Call("YearRecord", Card, 2025)).Count);
            // Month 6 selects April to June, which holds only the May 20 swipe; month 11 selects
            // October to December, which holds only December 31.
            Assert.Single((List<string>)Call("SeasonRecord", Card, 2025, 6));
            Assert.Single((List<string>)Call("SeasonRecord", Card, 2025, 11));
            Assert.Single((List<string>)Call("MonthRecord", Card, 2025, 12));
        }
    }
}
