/*
 * Keeps card-swipe records in an Access (Jet) database file next to the executable, and queries
 * them by ID number over date ranges. On load the form creates the .mdb file and its datelist
 * table if the file is absent, binds every row to the grid, then reads a remote status page and a
 * remote page of image addresses. Importing reads a headerless comma-separated file line by line.
 * It skips any line whose ID already has a swipe on the same calendar day and inserts the rest.
 * The year, quarter, month and picker queries all reduce to a date range passed to
 * RecordBetweenTime. Each database call opens its own connection from the string built by
 * Access_ConStr.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using ADOX;
using System.Runtime.InteropServices;

namespace DataCompare
{
    
    public partial class FrmMain : Form
    {
        private Button button1;
        private DataGridView dataGridView_History;
        private TextBox textBox_Result;
        private Button button_Clear;
        private DateTimePicker dateTimePicker_Start;
        private DateTimePicker dateTimePicker_End;
        private TextBox textBox_SearchID;
        private GroupBox groupBox1;
        private Button button2;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private PictureBox pictureBox_Logo;
        private PictureBox pictureBox_banner;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 使用ToolStripMenuItem;
        private ToolStripMenuItem 使用说明ToolStripMenuItem;
        private ToolStripMenuItem 升级ToolStripMenuItem;
        private ToolStripMenuItem 访问Joe的网站ToolStripMenuItem;
        private ToolStripMenuItem 网页版说明ToolStripMenuItem;

        /// <summary>
        /// Holds the file name only; Access_ConStr and StartAccess each join it to
        /// Application.StartupPath. Because it is read on every call, any change must happen before
        /// FrmMain_Load, so that StartAccess creates the same file that later queries open.
        /// </summary>
        public string AccessFileName = "Compare.mdb";

        /// <summary>
        /// Set only by StartAccess. The other methods rebuild the path through Access_ConStr
        /// instead of reading this field.
        /// </summary>
        private string AccessFilePath = "";

        /// <summary>
        /// These four start empty and are filled by Pic_Src_Url from matching list items.
        /// FrmMain_Load requests an image only when the matching Src value is non-empty.
        /// </summary>
        string Soft_Pic_Src = "";
        string Soft_Pic_Link = "";
        string Soft_Logo_Src = "";
        string Soft_Logo_Link = "";
        
        public FrmMain()
        {
            // Builds the controls and wires the Load and click handlers, so it must run before any
            // handler touches a control.
            InitializeComponent();
        }


        #region （1）整体的access操作代码

        /// <summary>
        /// Access连接字符串
        /// </summary>
        /// <returns></returns>
        private string Access_ConStr()
        {
            // The same string serves both ADOX Catalog.Create, which makes the file, and every
            // OleDbConnection that later reads or writes it.
            string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + Application.StartupPath + "\\" + AccessFileName;
            return constr;
        }

        /// <summary>
        /// 创建Access数据库文件函数
        /// </summary>
        /// <param name="ConStr"></param>
        private  void CreatAccess(string ConStr)
        {
           
            // StartAccess calls this only when the file is absent. Create makes a new empty
            // database at the Data Source path of the connection string.
            ADOX.Catalog Cat = new ADOX.Catalog();
            Cat.Create(ConStr);
            // The catalog's connection is released before the catalog itself, so the new file is
            // not held by it when CreatTable opens its own connection right after.
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Cat.ActiveConnection);
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Cat);

        }

        /// <summary>
        /// 创建Access刷卡记录的表
        /// </summary>
        /// <param name="ConStr"></param>
        private  void CreatTable(string ConStr)
        {
            // Open is outside the try, so a failure to open goes up to StartAccess and
            // FrmMain_Load instead of showing a message box.
            OleDbConnection cnn = new OleDbConnection(ConStr);
            cnn.Open();
            // This column order fixes the indexes ReadToGrid uses: id 0, id_no 1 through signdate1
            // 10, inserttime 11. char columns are fixed width, so values read back can carry
            // trailing spaces, which RecordBetweenTime trims.
            string strsql = "create table datelist"
              + "(id AUTOINCREMENT(1) primary key,"
              + " id_no char(18),"
              + " name char(8),"
              + " sex char(1),"
              + " minzu char(5),"
              + " birthday datetime, "
              + " address1 char(50),"
              + " userfultime char(30),"
              + " maker char(30),"
              + " bake char(30) ,"
              + " signdate1 datetime,"
              +"inserttime datetime)";
            OleDbCommand cmd = new OleDbCommand(strsql, cnn);
            try
            {
                // A failure here, such as an existing table, is shown and not rethrown, so
                // StartAccess returns normally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cmd.Dispose();
                cnn.Close();
                cnn.Dispose();
            }
        }

        /// <summary>
        /// 启动的时候，检测access数据库是否存在，并决定创建
        /// </summary>
        private void StartAccess()
        {
            // Only the presence of the file decides; an existing file is not checked for the
            // datelist table.
            AccessFilePath = Application.StartupPath + "\\" + AccessFileName;
            bool fileExists = System.IO.File.Exists(AccessFilePath);
            if (fileExists == true)
            { return; }
            else
            {
                string ConStr = Access_ConStr();
                // The order matters, because CreatTable must be able to open a connection to a
                // file that already exists.
                CreatAccess(ConStr);
                CreatTable(ConStr);
            }
        }

        /// <summary>
        /// 读取数据库，填充到网格中
        /// </summary>
        private void ReadToGrid()
        {
            string ConStr = Access_ConStr();
            // As in CreatTable, opening happens before the try, so an open failure is not caught
            // here.
            OleDbConnection cnn = new OleDbConnection(ConStr);
            cnn.Open();
            // id is an autoincrement key, so ordering by it lists rows in insertion order.
            string sql = "select * from datelist order by id";
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(sql, cnn); //查询语句
                DataSet ds = new DataSet();
                oda.Fill(ds);
                // Fill copies the rows into a disconnected DataSet, so the grid keeps its data
                // after the connection closes below.
                dataGridView_History.DataSource = ds.Tables[0];

                //优化一下显示方式

                dataGridView_History.RowHeadersVisible = false;
                // These indexes follow the column order of the CREATE TABLE in CreatTable. Column
                // 11, inserttime, gets no title and shows its field name. Adding or reordering
                // table columns shifts every title.
                dataGridView_History.Columns[0].HeaderText = "编号";
                dataGridView_History.Columns[1].HeaderText = "身份证号";
                dataGridView_History.Columns[2].HeaderText = "姓名";
                dataGridView_History.Columns[3].HeaderText = "性别";
                dataGridView_History.Columns[4].HeaderText = "名族";
                dataGridView_History.Columns[5].HeaderText = "生日";
                dataGridView_History.Columns[6].HeaderText = "地址";
                dataGridView_History.Columns[7].HeaderText = "有效期";
                dataGridView_History.Columns[8].HeaderText = "发证局";
                dataGridView_History.Columns[9].HeaderText = "备注";
                dataGridView_History.Columns[10].HeaderText = "刷卡时间";

                dataGridView_History.ReadOnly = true; //设置为只读
                dataGridView_History.AllowUserToAddRows = false; //不允许添加行
                dataGridView_History.BackgroundColor = Color.White; //网格的背景色为白色
                dataGridView_History.MultiSelect = false; //只允许单行选择
                dataGridView_History.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择模式为整行选择。

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            cnn.Close();
        }

        /// <summary>
        /// 将数据插入到Access数据库
        /// </summary>
        /// <param name="id_no">身份证号</param>
        /// <param name="name">姓名</param>
        /// <param name="sex">性别</param>
        /// <param name="minzu">民族</param>
        /// <param name="birthday">出生</param>
        /// <param name="address1">地址</param>
        /// <param name="userfultime">有效期</param>
        /// <param name="maker">发证机关</param>
        /// <param name="bake">备注</param>
        /// <param name="signdate1">刷卡时间</param>
        /// <param name="inserttime">导入时间</param>
        private void Insert_To_Access(string id_no,string name, string sex, string minzu, DateTime birthday,string address1, string userfultime, string maker, string bake,DateTime signdate1, DateTime inserttime)
        {
            string ConStr = Access_ConStr();
            // Jet OLE DB binds the ? placeholders by position. The parameter names below are not
            // used for matching, so only the order of the Add calls must match the column list.
            string sql="insert into datelist([id_no],[name],[sex],[minzu],[birthday],[address1],[userfultime],[maker],[bake],[signdate1],[inserttime])values(?,?,?,?,?,?,?,?,?,?,?)";
            OleDbConnection cnn = new OleDbConnection(ConStr);
            cnn.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                // A null string is stored as an empty string instead of being passed as a
                // parameter with no value.
                cmd.Parameters.AddWithValue("@id_no", id_no ?? "");
                cmd.Parameters.AddWithValue("@name", name ?? "");
                cmd.Parameters.AddWithValue("@sex", sex ?? "");
                cmd.Parameters.AddWithValue("@minzu", minzu ?? "");
                // The three dates are typed explicitly as OleDbType.Date so they map onto the
                // datetime columns.
                cmd.Parameters.Add("@birthday", OleDbType.Date).Value = birthday;
                cmd.Parameters.AddWithValue("@address1", address1 ?? "");
                cmd.Parameters.AddWithValue("@userfultime", userfultime ?? "");
                cmd.Parameters.AddWithValue("@maker", maker ?? "");
                cmd.Parameters.AddWithValue("@bake", bake ?? "");
                cmd.Parameters.Add("@signdate1", OleDbType.Date).Value = signdate1;
                cmd.Parameters.Add("@inserttime", OleDbType.Date).Value = inserttime;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cnn.Close();
                // Runs in finally, after every insert whether it failed or not. Importing N lines
                // therefore reloads the whole table into the grid N times.
                ReadToGrid();
            }
        }

        #endregion

        #region (2)特征的数据查询功能代码

        /// <summary>
        /// 判断当天是否已有该卡的刷卡记录
        /// </summary>
        /// <param name="id_no"></param>
        /// <param name="signtime"></param>
        /// <returns>是否已存在</returns>
        private bool SameRecord(string id_no,DateTime signtime)
        {
            bool flag = false;//未查询到记录

            // The trailing space sits inside Jet's #...# date literal. For example, a swipe at
            // 2021-05-25 14:30 gives #2021-05-25 # and #2021-05-26 #.
            string begintime = signtime.ToString("yyyy-MM-dd ");
            string entime = signtime.AddDays(1).ToString("yyyy-MM-dd ");
            string ConStr = Access_ConStr();
            // This is a one-day window from midnight of the swipe date up to, not including,
            // midnight of the next day. Only the presence of a first row matters; its contents are
            // never read.
            string sql = @"select * from datelist u where id_no=? and signdate1>=#" + begintime + "# and signdate1<#" + entime + "# ;";
            OleDbConnection connection = null;
            try
            {
                connection = new OleDbConnection(ConStr);
                connection.Open();
                OleDbCommand cmd = new OleDbCommand(sql, connection);
                cmd.Parameters.AddWithValue("@id_no", id_no ?? "");
                OleDbDataReader myReader = cmd.ExecuteReader();
                // A single Read is enough, since only the presence of a row is tested.
                if (myReader.Read() == true)
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                // On a query error a message is shown and false is returned, so ReadCsvToAccess
                // goes on to insert that line.
                MessageBox.Show("查询错误！"+ex.Message);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return flag;
        }

        /// <summary>
        /// 通用方法：查询时间段之内指定卡号的访问记录
        /// </summary>
        /// <param name="id_no">身份证号码</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">截至时间</param>
        /// <returns>记录列表</returns>
        private List<string> RecordBetweenTime(string id_no,DateTime startTime,DateTime endTime)
        {
            List<string> records = new List<string>();
            string begintime = startTime.ToString("yyyy-MM-dd ");
            // Adding a day and using < makes the whole end day count. The time of day on both
            // inputs is dropped by the format. For example, 2021-05-01 09:00 to 2021-05-31 17:00
            // queries from #2021-05-01 # up to, but not including, #2021-06-01 #.
            string entime = endTime.AddDays(1).ToString("yyyy-MM-dd ");
            string ConStr = Access_ConStr();
            string sql = @"select * from datelist u where id_no=? and signdate1>=#" + begintime + "# and signdate1<#" + entime + "# ;";
            OleDbConnection connection = null;
            try
            {
                connection = new OleDbConnection(ConStr);
                connection.Open();
                OleDbCommand cmd = new OleDbCommand(sql, connection);
                cmd.Parameters.AddWithValue("@id_no", id_no ?? "");
                OleDbDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read() == true)
                {
                    // Each row becomes one line joined with full-width commas: trimmed ID, trimmed
                    // name, swipe time and import time. The query has no ORDER BY, so the order of
                    // the lines is whatever Jet returns.
                    records.Add(myReader["id_no"].ToString().Trim() + "，" + myReader["name"].ToString().Trim()
                        + "，" + myReader["signdate1"].ToString() + "刷过卡，" + myReader["inserttime"].ToString()+ "导入数据");
                }
            }
            catch (Exception ex)
            {
                // After an error the method returns the lines collected so far, which may be none.
                MessageBox.Show("查询错误！" + ex.Message);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return records;
        }

        /// <summary>
        /// 查询指定身份证号码的年度记录
        /// </summary>
        /// <param name="id_no">身份证号码</param>
        /// <param name="year1">年</param>
        /// <returns>年度记录列表</returns>
        private List<string> YearRecord(string id_no,int year1)
        {
            // The year runs from January 1 up to January 1 of the next year, for example 2024-01-01
            // and 2025-01-01. RecordBetweenTime counts its end date, so the day before is passed.
            DateTime startTime = DateTime.Parse(year1.ToString() + @"-01-01");
            DateTime endTime = DateTime.Parse((year1+1).ToString() + @"-01-01");
            return RecordBetweenTime(id_no, startTime, endTime.AddDays(-1));
        }

        /// <summary>
        /// 查询指定身份证号码的季度记录
        /// </summary>
        /// <param name="id_no"></param>
        /// <param name="year1"></param>
        /// <param name="month1"></param>
        /// <returns></returns>
        private List<string> SeasonRecord(string id_no,int year1,int month1)
        {
            DateTime startTime = DateTime.Now;
            DateTime endTime = DateTime.Now;
            // Each month maps to its calendar quarter: months 1–3 give Jan 1 up to Apr 1, months
            // 4–6 give Apr 1 up to Jul 1, and so on; the day before the end is passed, as
            // RecordBetweenTime counts its end date. For a month outside 1–12, both bounds stay at
            // DateTime.Now, so nothing is found.
            switch (month1)
            {
                case 1:
                    startTime = DateTime.Parse(year1.ToString() + @"-01-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-04-01");
                    break;
                case 2:
                    startTime = DateTime.Parse(year1.ToString() + @"-01-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-04-01");
                    break;
                case 3:
                    startTime = DateTime.Parse(year1.ToString() + @"-01-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-04-01");
                    break;
                case 4:
                    startTime = DateTime.Parse(year1.ToString() + @"-04-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-07-01");
                    break;
                case 5:
                    startTime = DateTime.Parse(year1.ToString() + @"-04-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-07-01");
                    break;
                case 6:
                    startTime = DateTime.Parse(year1.ToString() + @"-04-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-07-01");
                    break;
                case 7:
                    startTime = DateTime.Parse(year1.ToString() + @"-07-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-10-01");
                    break;
                case 8:
                    startTime = DateTime.Parse(year1.ToString() + @"-07-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-10-01");
                    break;
                case 9:
                    startTime = DateTime.Parse(year1.ToString() + @"-07-01");
                    endTime = DateTime.Parse(year1.ToString() + @"-10-01");
                    break;
                case 10:
                    startTime = DateTime.Parse(year1.ToString() + @"-10-01");
                    endTime = DateTime.Parse((year1+1).ToString() + @"-01-01");
                    break;
                case 11:
                    startTime = DateTime.Parse(year1.ToString() + @"-10-01");
                    endTime = DateTime.Parse((year1+1).ToString() + @"-01-01");
                    break;
                case 12:
                    startTime = DateTime.Parse(year1.ToString() + @"-10-01");
                    endTime = DateTime.Parse((year1+1).ToString() + @"-01-01");
                    break;
            }
            return RecordBetweenTime(id_no, startTime, endTime.AddDays(-1));
        }


        /// <summary>
        /// 查询指定身份证号码的月度记录
        /// </summary>
        /// <param name="id_no"></param>
        /// <param name="year1"></param>
        /// <param name="month1"></param>
        /// <returns></returns>
        private List<string> MonthRecord(string id_no, int year1, int month1)
        {
            DateTime startTime = DateTime.Now;
            DateTime endTime = DateTime.Now;
            // Months 1–11 end before the first day of the next month. December rolls over to
            // January 1 of the next year, because month 13 would not parse. The day before the end
            // is passed, as RecordBetweenTime counts its end date.
            if (month1 < 12)
            {
                // Month numbers are not zero-padded, so May 2021 gives 2021-5-01 to 2021-6-01, and
                // the end passed on is 2021-05-31. A month of 0 or less also takes this branch;
                // its string does not parse, and DateTime.Parse throws to the caller.
                startTime = DateTime.Parse(year1.ToString() + "-" + month1.ToString() + @"-01");
                endTime = DateTime.Parse(year1.ToString() + "-" + (month1 + 1).ToString() + @"-01");
            }
            else
            {
                if (month1 == 12)
                {
                    startTime = DateTime.Parse(year1.ToString() + "-" + month1.ToString() + @"-01");
                    endTime = DateTime.Parse((year1+1).ToString() + "-01-01" );
                }
                else
                {
                    // After this message the query still runs, with both bounds still set to
                    // DateTime.Now, and finds nothing.
                    MessageBox.Show("月份输入有误！", "提示：");
                }

            }
            return RecordBetweenTime(id_no, startTime, endTime.AddDays(-1));

        }

        #endregion

        #region（3）特定的页面操作功能区

        /// <summary>
        /// 查询指定卡号到访情况（年季月）
        /// </summary>
        /// <param name="id_no">身份证号</param>
        private void PrintNowRecord(string id_no)
        {
            // The year and month come from the clock, so the three reports always cover the
            // current year, quarter and month. The three queries read textBox_SearchID.Text
            // directly; id_no only labels the output text.
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;

            List<string> nian = YearRecord(textBox_SearchID.Text, year);

            List<string> ji = SeasonRecord(textBox_SearchID.Text, year, month);

            List<string> yue = MonthRecord(textBox_SearchID.Text, year, month);

            // The first assignment replaces earlier output. Each section then appends a count line
            // followed by one line per record.
            textBox_Result.Text = id_no + "，本年度到访 "+nian.Count +" 次：\r\n";
            foreach(string s in nian)
            {
                textBox_Result.Text += s + "\r\n";
            }
            textBox_Result.Text += "\r\n本季度到访 " + ji.Count + " 次：\r\n";
            foreach (string s in ji)
            {
                textBox_Result.Text += s + "\r\n";
            }

            textBox_Result.Text += "\r\n本月度到访 " + yue.Count + " 次：\r\n";
            foreach (string s in yue)
            {
                textBox_Result.Text += s + "\r\n";
            }

        }

        /// <summary>
        /// 选择.csv文件，导入刷卡数据到Access
        /// </summary>
        private void ReadExcelToAccess()
        {
            // Only .csv files are offered. Cancelling the dialog imports nothing.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "csv文件(*.csv)|*.csv";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                ReadCsvToAccess(ofd.FileName);
            }
        }

        /// <summary>
        /// 读取.csv文件（无标题行，各列见使用说明），当天已刷过卡的记录不再导入
        /// </summary>
        /// <param name="fileName">.csv文件路径</param>
        private void ReadCsvToAccess(string fileName)
        {
            try
            {
                // The whole file is read at once as UTF-8. Lines that are empty or whitespace-only
                // are skipped.
                foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
                {
                    if (line.Trim() == "")
                    { continue; }
                    // A plain comma split with no quote handling. Each line needs at least ten
                    // fields, indexes 0–9, in the order given in the help text; any later fields
                    // are ignored.
                    string[] a = line.Split(',');
                    DateTime signtime = DateTime.Parse(a[9]);
                    // Rows inserted earlier from the same file count as well, because each insert
                    // is committed before the next check. For example, two lines for one ID at
                    // 08:00 and 17:00 on one day import only the first.
                    if (SameRecord(a[0], signtime) == false)
                    {
                        // Every imported line gets its own DateTime.Now as the import time.
                        Insert_To_Access(a[0], a[1], a[2], a[3], DateTime.Parse(a[4]), a[5], a[6], a[7], a[8], signtime, DateTime.Now);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a short line or an unparseable date, stops the import at
                // that line. Lines before it stay inserted, because each was committed on its own.
                MessageBox.Show("导入错误！" + ex.Message);
            }
        }

        #endregion

        #region（4）方便升级图片的url和跳转url

        /// <summary>
        /// Scans the fetched page for list items of the form key★image★link; group 1 is the key,
        /// group 2 the image address, group 3 the link. Only the two keys below are used, and a
        /// later item with the same key overwrites an earlier one. Errors from GetWebCode are not
        /// caught here and go up to FrmMain_Load.
        /// </summary>
        private void Pic_Src_Url()
        {
            string strHtml = GetWebCode("http://www.toolsite.example/DortatecPaper/PicAndLink.html");
            MatchCollection mc = Regex.Matches(strHtml, @"<li>(.[^★]*)★(.[^★]*)★(.[^<]*)</li>");
            
            foreach (Match match in mc)
            {
                switch(match.Groups[1].Value)
                {
                    case @"DataCompare":
                        Soft_Pic_Src = match.Groups[2].Value;
                        Soft_Pic_Link = match.Groups[3].Value;
                        break;
                    case @"DataCompareLogo":
                        Soft_Logo_Src= match.Groups[2].Value;
                        Soft_Logo_Link = match.Groups[3].Value;
                        break;                    
                }
            }
        }

        /// <summary>
        /// 获取网页源代码
        /// </summary>
        /// <param name="url1"></param>
        /// <returns></returns>
        public static string GetWebCode(string url1)
        {
            // A synchronous GET that blocks the calling thread, which is the UI thread in
            // FrmMain_Load. HTTP and network errors are thrown to the caller.
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(url1));
            httpWebRequest.Method = "Get";
            httpWebRequest.ProtocolVersion = HttpVersion.Version11;
            //创建一个请求，请求的类型
            httpWebRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3";
            httpWebRequest.Headers.Add("accept-language", "zh-CN,zh;q=0.9");
            httpWebRequest.UserAgent = "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/78.0.3904.108 Safari/537.36";
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream stream = httpWebResponse.GetResponseStream();
            // The body is decoded as UTF-8 whatever charset the server declares.
            StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
            string strHtml = streamReader.ReadToEnd();
            streamReader.Close(); streamReader.Dispose();
            stream.Close(); stream.Dispose();
            httpWebRequest.Abort();
            return strHtml;
        }

        /// <summary>
        /// controlName picks the target picture box; any other name reads nothing into a control.
        /// All errors are swallowed, so a failed download just leaves the box empty.
        /// </summary>
        private void LoadPic(string UrlPic, string controlName)
        {
            HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(UrlPic);
            try
            {
                HttpWebResponse httpResp = (HttpWebResponse)httpReq.GetResponse();
                Stream stream = httpResp.GetResponseStream();
                switch (controlName)
                {

                    case @"pictureBox_banner":
                        pictureBox_banner.Image = System.Drawing.Image.FromStream(stream);
                        break;
                    case @"pictureBox_Logo":
                        pictureBox_Logo.Image = System.Drawing.Image.FromStream(stream);
                        break;

                }
                stream.Close();
                stream.Dispose();
            }
            catch { }
            httpReq.Abort();
        }

        /// <summary>
        /// Returns the text after the colon for the first list item keyed DataCompare, or an empty
        /// string if none matches. Both groups are greedy, so in an item with several colons the
        /// key runs up to the last colon.
        /// </summary>
        private string SoftStatus()
        {
            string status = "";
            string strHtml = GetWebCode("http://www.toolsite.example/DortatecPaper/DortatecAuth.html");
            MatchCollection mc = Regex.Matches(strHtml, @"<li>(.*):(.*)</li>");
            foreach (Match match in mc)
            {
                if (match.Groups[1].Value == @"DataCompare")
                {
                    status = match.Groups[2].Value;
                    break;
                }
            }
            return status;
        }


        #endregion


        #region （4）具体的按键操作

        /// <summary>
        /// 导入数据到Access
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
             ReadExcelToAccess();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // StartAccess must come first, so the file and table exist before ReadToGrid queries
            // them.
            StartAccess();
            ReadToGrid();
            string version = @"1.0";
            this.Text = "数据比对工具"+version;
            // Any value other than the two accepted ones, including the empty string when no item
            // matches, shows a message and closes the form. Close does not leave this handler, so
            // the image loading below still runs.
            switch (SoftStatus())
            {
                case "正常":
                    break;
                case "待升级":
                    break;
                default:
                    MessageBox.Show("对不起，本软件好像已经被Joe停用了！","授权错误提示：");
                    this.Close();
                    break;
            }
            //C#程序页面在线更新图片和url地址
            Pic_Src_Url();
            // Each image is requested only if Pic_Src_Url found an address for it.
            if (Soft_Pic_Src != "")
            {
                LoadPic(Soft_Pic_Src, "pictureBox_banner");
            }
            if (Soft_Logo_Src != "")
            {
                LoadPic(Soft_Logo_Src, "pictureBox_Logo");
            }


        }

        /// <summary>
        /// 查询指定卡号年度季度月度情况
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        {
            // The completion notice is prefixed after the report has been built, so it appears at
            // the top of the text.
            PrintNowRecord(textBox_SearchID.Text);
            textBox_Result.Text = "查询结束！\r\n"+ textBox_Result.Text;
        }

        /// <summary>
        /// 按指定时间段查询指定卡片的访问情况
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The pickers' times of day are ignored by RecordBetweenTime. A start date later than
            // the end date matches no rows.
            textBox_Result.Text = "";
            List<string> records = RecordBetweenTime(textBox_SearchID.Text, dateTimePicker_Start.Value, dateTimePicker_End.Value);
            textBox_Result.Text = textBox_SearchID.Text + "，在期间内刷卡 " + records.Count + "次：\r\n";
            foreach (string s in records)
            {
                textBox_Result.Text += s + "\r\n";
            }
            textBox_Result.Text = "查询结束！\r\n" + textBox_Result.Text;
        }
        #endregion

        #region (5)功能菜单
        private void 访问Joe的网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it in the system's default handler.
            Process.Start(@"http://blog.toolsite.example:800/");
        }

        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column order listed here matches the indexes ReadCsvToAccess reads: 0 ID through
            // 9 swipe time.
            MessageBox.Show("这个工具是应坛友需求制作的，因不能直接读取身份证读卡器数据，故做替代方案：" +
                "\r\n1、首先导入既往数据；" +
                "\r\n2、.cvs文件各列为“身份证、姓名、性别、民族、生日、发放地、有效期、公安局、备注、刷卡时间”" +
                "\r\n3、可以直接输入身份证号码查询年度、季度、月度记录；" +
                "\r\n4、可以选择查询两个时间之间的记录！","使用说明：");
        }

        private void 网页版说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page the same way as the other menu handler.
            Process.Start(@"http://blog.toolsite.example:800/2021/05/25/某医院数据比对工具1-0（应坛友需求制作）/");
        }

        #endregion






    }
}
