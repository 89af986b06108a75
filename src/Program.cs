using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace BrowserClearer
{
    /// <summary>
    /// Holds the entry point, which shows the main form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first window is created.
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }


    /// <summary>
    /// Starts the program associated with .html files and passes it a URL.
    /// </summary>
    static class BrowserExec
    {
        /// <summary>
        /// 查找与文件关联的可执行程序
        /// </summary>
        /// <param name="lpFile">特定文档的文件名称</param>
        /// <param name="lpDirectory">缺省目录</param>
        /// <param name="lpResult">输出参数:与目标文件相关联的可执行文件的文件名和路径，如果运行成功，则将调用此函数时lpResult指定的内容追加到lpDirectory指定的字符串后面再加上一个反斜杠，最后把他们组合起来作为查找到的结果返回，如果失败则直接返回空串</param>
        /// <returns>
        /// ERROR_SUCCESS 查找成功
        /// ERROR_BAD_FORMAT 系统提供的文件是无效的EXE文件
        /// SE_ERR_ACCESSDENIED 系统拒绝访问指定的文件
        /// SE_ERR_ASSOCINCOMPLETE 文件名关联不完全或无效
        /// SE_ERR_DDEBUSY 其它程序正在忙于处理DDE事务而无法相应
        /// SE_ERR_DDEFAIL DDE事务失败
        /// SE_ERR_DDETIMEOUT DDE事务超时
        /// SE_ERR_DLLNOTFOUND 指定的动态链接库文件不存在
        /// SE_ERR_FNF 指定的文件不存在
        /// SE_ERR_NOASSOC 没有与指定的文件关联的程序
        /// SE_ERR_OOM 内存不足
        /// SE_ERR_PATHNOTFOUND 指定的路径不存在
        /// SE_ERR_SHARE 发生了Shall Sharing冲突
        /// </returns>
        [DllImport("shell32.dll", EntryPoint = "FindExecutableA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int FindExecutable(string lpFile, string lpDirectory, [Out] StringBuilder lpResult);


        /// <summary>
        /// 启动浏览器浏览指定的URL
        /// </summary>
        /// <param name="strUrl">URL地址</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool LaunchNewBrowser(string strUrl)
        {
            bool bRet = false;
            try
            {
                // FindExecutable writes the executable path into this buffer, so it is sized for a
                // full path.
                StringBuilder stb = new StringBuilder(260);
                string strTempHTMLFilePath = null;
                long lRet = 0;
                System.IO.StreamWriter tmpStrmWtr = null;
                //创建临时档案
                strTempHTMLFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp.html");
                // FindExecutable looks up the association of a file that exists, so a throwaway
                // .html file is written to the user's temp folder first.
                tmpStrmWtr = System.IO.File.CreateText(strTempHTMLFilePath);
                tmpStrmWtr.Write("<html></html>");
                tmpStrmWtr.Close();
                //找出预设程式
                lRet = FindExecutable(strTempHTMLFilePath, string.Empty, stb);
                string strExePath = stb.ToString().Trim();
                // FindExecutable returns a value greater than 32 on success, and 32 or less is an
                // error code. An empty result also counts as failure.
                if (lRet <= 32 || strExePath == string.Empty)
                {
                    bRet = false;
                }
                else
                {
                    System.Diagnostics.Process.Start(strExePath, strUrl);
                    bRet = true;
                }
                //删除临时档案
                System.IO.File.Delete(strTempHTMLFilePath);
            }
            catch (Exception)
            {
                // Any exception, such as failing to write the temp file, makes the method return
                // false.
                bRet = false;
            }

            return bRet;
        }
    }
}
