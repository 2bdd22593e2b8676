// 替身：此处没有 COM，ADOX 的 Catalog 与 COM 对象的释放由本文件代替。
// Catalog.Create 打开（并由此创建）连接字符串中 Data Source 指定的数据库文件（见 OleDb.cs）；
// Marshal.FinalReleaseComObject 关闭 Catalog 打开的连接。
using System.Data.OleDb;

namespace ADOX
{
    internal class Catalog
    {
        public OleDbConnection ActiveConnection { get; private set; }

        public void Create(string ConnectString)
        {
            ActiveConnection = new OleDbConnection(ConnectString);
            ActiveConnection.Open();
        }
    }
}

namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        public static int FinalReleaseComObject(object o)
        {
            ADOX.Catalog catalog = o as ADOX.Catalog;
            IDisposable opened = catalog != null ? catalog.ActiveConnection : o as IDisposable;
            if (opened != null)
            {
                opened.Dispose();
            }
            return 0;
        }
    }
}
