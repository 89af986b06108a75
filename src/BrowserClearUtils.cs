/*
 * Deletes browsing data for the current user in two ways. The first launches the Windows Internet
 * Options clearing routine through rundll32 with a category bit mask. The second recursively
 * deletes files under fixed profile folders built from USERPROFILE. In the folder path,
 * ClearAllSettings calls DoDelete on each existing folder; DoDelete records every file it deletes
 * in the shared static lstContent, and ClearAllSettings then appends that list to log.txt and
 * empties it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace BrowserClearer
{
    class BrowserClearUtils
    {
        /// <summary>
        /// Window display modes passed to ShellExecute as nShowCmd; the numbers are the values the
        /// Windows API expects, so they must not be renumbered.
        /// </summary>
        public enum ShowCommands
        {
            SW_HIDE   = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11

        }
        //shell exe
        [DllImport("shell32.dll")]
        static extern IntPtr ShellExecute(IntPtr hwnd, String lpOperation, String lpFile, String lpParameters, String lpDirectory, ShowCommands nShowCmd); 
        //进度委托及事件声明
        public delegate void RunProgress(int indexID, string msg);
        /// <summary>
        /// Raised synchronously on the caller's thread with index 0 and a status message; the clear
        /// methods invoke OnStart and OnComplete directly, so a handler must be attached before
        /// calling them, or raising the event throws NullReferenceException.
        /// </summary>
        public static event RunProgress OnComplete;
        public static event RunProgress OnStart;
        public static event RunProgress OnProgress;





        /// <summary>
        /// Paths of files deleted since the last log write; being static, it is shared by all
        /// callers, and ClearAllSettings empties it after each write so every log batch holds one
        /// call's deletions.
        /// </summary>
        private static List<string> lstContent = new List<string>();


        public static void WriteList2File(string filename, List<string> lstContent)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Append creates the file the first time and adds each later run's list after the
                // earlier ones. If writing fails, the exception is caught and nothing is written. A
                // relative name resolves against the current directory.
                fs = new FileStream(filename, FileMode.Append, FileAccess.Write);
                sw = new StreamWriter(fs, System.Text.Encoding.Default);
                foreach (string str in lstContent)
                {
                    sw.WriteLine(str);
                }
                sw.Close();
                fs.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 清理IE上网痕迹
        /// </summary>
        /// <param name="code">参考：http://msdn2.microsoft.com/en-us/library/bb762265.aspx
        /// Delete Files: Temporary Internet Files is 8
        /// Delete Cookies is 2
        /// Delete History is 1
        /// Delete Form Data is 16
        /// Delete Passwords is 32
        /// Delete All ,Cache,Cookies,History,FormData,Passwords is 255,+4096(ActiveX controls) = 4351
        /// </param>
        public static void ClearIEByCode(int code)
        {
            OnStart(0, "Cleaning Internet Explorer...");
            // ShellExecute starts rundll32 hidden and returns without waiting, so OnComplete fires
            // once the process is launched, not when clearing ends. The code follows a space, e.g.
            // 3 gives " InetCpl.cpl,ClearMyTracksByProcess 3".
            ShellExecute(IntPtr.Zero, "open", "rundll32.exe", " InetCpl.cpl,ClearMyTracksByProcess " + code, "", BrowserClearUtils.ShowCommands.SW_HIDE);
            OnComplete(0, "Cleaned Internet Explorer!");
        }

        /// <summary>
        /// 清理Chrome上网痕迹
        /// </summary>
        public static void ClearChromeAll()
        {
            OnStart(0, "Cleaning Google Chrome...");
            // If USERPROFILE is unset, concatenation treats null as empty, giving a path rooted at
            // the current drive.
            string sGoogle_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Google\\Chrome\\User Data\\Default\\";
            string[] ClearPath = { sGoogle_Path };
            ClearAllSettings(ClearPath);
            OnComplete(0, "Cleaned Google Chrome!");
        }





        /// <summary>
        /// 清理Firefox上网痕迹
        /// </summary>
        public static void ClearFirefoxAll()
        {
            OnStart(0, "Cleaning Firefox...");
            string sFirefox_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Mozilla\\Firefox\\";
            string[] ClearPath = { sFirefox_Path };
            ClearAllSettings(ClearPath);
            OnComplete(0, "Cleaned Firefox!");
        }

        
       
        private static void ClearAllSettings( string[] ClearPath)
        {
            foreach (string temp in ClearPath)
            {
                if (Directory.Exists(temp))
                {
                    DoDelete(new DirectoryInfo(temp));
                }

            }
            // Writing once after all folders makes one call produce one appended batch; clearing
            // afterwards stops the next call from logging these paths again.
            WriteList2File("log.txt", lstContent);
            lstContent.Clear();
        }
        ///<summary>
        ///删除文件
        ///</summary>
        private static void DoDelete(DirectoryInfo folder)
        {
            // Only files are removed; the folder tree stays. The outer catch covers listing
            // failures, so a folder that cannot be listed is abandoned while its parent's loop
            // goes on to the next sibling.
            try
            {
                foreach (FileInfo file in folder.GetFiles())
                {
                    // One locked or read-only file fails alone without stopping the rest, and a
                    // failed file is not added to lstContent.
                    try
                    {
                        file.Delete();
                        lstContent.Add(file.FullName);
                    }
                    catch
                    {
                        Console.WriteLine("delete error!");
                    }

                }
                // Each level catches its own errors: with a locked file in A and a subfolder B,
                // the file reports an error and B is still emptied.
                foreach (DirectoryInfo folders in folder.GetDirectories())
                {
                    DoDelete(folders);
                }
            }
            catch {
                Console.WriteLine("GetFiles or GetDirectories error!");
            }
        }

        /// <summary>
        /// Clears twelve fixed folders in a single ClearAllSettings call, so all deletions form one
        /// log batch; unlike the per-browser methods it raises no start or completion events.
        /// </summary>
        public static void ClearChacheLocalAll()
        {
            string sGoogle_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Google\\Chrome\\User Data\\Default\\";
            string sFirefox_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Mozilla\\Firefox\\";
            string sOpera_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Opera\\Opera";
            string sOperachr_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Opera\\Opera";
            string sSafari_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Apple Computer\\Safari";
            string sSafarichr_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Apple Computer\\Safari";
            // Names ending in ~1 are 8.3 short names and match only if the file system generated
            // that exact short name.
            string sIETempFile_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Microsoft\\Intern~1";
            string sIEHistory_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Microsoft\\Windows\\History";
            string sIETempPath_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Microsoft\\Windows\\Tempor~1";
            string sIECookies_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Microsoft\\Windows\\Cookies";
            string sIECache_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Microsoft\\Windows\\INetCache";
            string sFlash_Path = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Macromedia\\Flashp~1";
            string[] ClearPath = { sGoogle_Path, sFirefox_Path, sOpera_Path, sOperachr_Path, sSafari_Path, sSafarichr_Path, sIETempFile_Path, sIEHistory_Path, sIETempPath_Path, sIECookies_Path, sIECache_Path, sFlash_Path };

            ClearAllSettings(ClearPath);
        }




    
    }
}
