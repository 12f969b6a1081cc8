/*
 * Starts the note client. It checks the installed .NET Framework versions in the registry and
 * configures WinSrv with the service site, version and proxy settings. It then cycles through an
 * update check, the login form and the main form. The loop in Main repeats while the main form
 * closes with DialogResult.OK, so one process can return to login many times; a pending update or
 * a cancelled login ends it. InitDatabase runs before each main form, and unhandled exceptions in
 * the domain are written through LogHelper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // If no accepted framework is found, the user is told, a download address is opened,
            // and Main returns without starting any form.
            bool bln_CheckVer = CheckFramework();
            if (!bln_CheckVer)
            {
                MessageBox.Show("在运行程序前，请先下载安装 NET Framework 3.5，下载安装完成后，再运行本程序！\r点击确定后会弹出下载地址，点击下载即可！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                string url = "http://dlsw.baidu.com/sw-search-sp/soft/dc/23411/dotnetfx35.2792382908.exe";
                System.Diagnostics.Process.Start(url);
                return;
            }

            // Passed to FormLogIn unchanged, and always false here.
            bool ecisp_url = false;

            // These settings must be applied before the first form is created, so they come before
            // any Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            WinSrv.LogSrvSite = "app.example";

            // Registered before any form runs, so failures in every later stage are logged.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);

            WinSrv.Ver = "4.2.1";

            #region 获取代理配置
            // Each proxy setting is copied from the user settings and normalised, so WinSrv holds
            // an empty string rather than null when a value is unset.
            WinSrv.WebProxyHost = Soldevex.Note.Properties.Settings.Default.OQProxyHost;
            if (string.IsNullOrEmpty(WinSrv.WebProxyHost))
            {
                WinSrv.WebProxyHost = "";
            }
            WinSrv.WebProxyPort = Soldevex.Note.Properties.Settings.Default.OQProxyPort;
            if (string.IsNullOrEmpty(WinSrv.WebProxyPort))
            {
                WinSrv.WebProxyPort = "";
            }
            WinSrv.WebProxyUser = Soldevex.Note.Properties.Settings.Default.OQProxyUser;
            if (string.IsNullOrEmpty(WinSrv.WebProxyUser))
            {
                WinSrv.WebProxyUser = "";
            }
            var pwd = Soldevex.Note.Properties.Settings.Default.OQProxyPwd;
            if (string.IsNullOrEmpty(pwd))
            {
                pwd = "";
            }
            // If storing the password throws, an empty password is stored instead and startup
            // continues.
            try
            {
                WinSrv.WebProxyPwd = pwd;
            }
            catch
            {
                WinSrv.WebProxyPwd = "";
            }
            WinSrv.WebProxyDomain = Soldevex.Note.Properties.Settings.Default.OQProxyDomain;
            if (string.IsNullOrEmpty(WinSrv.WebProxyDomain))
            {
                WinSrv.WebProxyDomain = "";
            }
            #endregion

            FormMain mainForm;
            // Each pass checks for updates, shows login and then runs the main form. mainForm is
            // read in the condition only after it has been assigned, because both breaks leave the
            // loop before that.
            do
            {

                try
                {
                    // A true result ends the program without showing login. An exception is shown
                    // and startup falls through to login.
                    if (UpdateHelper.Instance.Update(false))
                    {
                        break;
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }

                FormLogIn logInForm = new FormLogIn(ecisp_url);
                Application.Run(logInForm);
                // Any login result other than OK ends the loop and the program.
                if (logInForm.DialogResult != DialogResult.OK)
                {
                    break;
                }

                mainForm = new FormMain();

                // The database is prepared on every pass, after the main form is constructed but
                // before it runs.
                InitDatabase();
                Application.Run(mainForm);
            }
            while (mainForm.DialogResult == DialogResult.OK);
        }

        private static void UnhandledExceptionEventHandler(object sender, System.UnhandledExceptionEventArgs e)
        {
            LogHelper.Write(e);
        }

        /// <summary>
        /// Keeps a single database file. Every other *.db3 file in the top level of
        /// WinSrv.AppDbPath is deleted. The connection is then pointed at the kept file, each table
        /// adapter is opened and disposed once, and the emoji data is initialised.
        /// </summary>
        private static void InitDatabase()
        {
            string dbname = "hbtmsgV3.db3";

            var files = Directory.GetFiles(WinSrv.AppDbPath, "*.db3", SearchOption.TopDirectoryOnly);
            var dels = new List<string>();
            foreach (var file in files)
            {
                FileInfo f = new FileInfo(file);
                // The name test is exact and case-sensitive, so a file named HBTMSGV3.DB3, for
                // example, would be deleted.
                if (f.Name != dbname) dels.Add(file);
            }
            foreach (var del in dels)
            {
                File.Delete(del);
            }

            string filepath = Path.Combine(WinSrv.AppDbPath, dbname);

            SQLiteORM.DbConnection.Initialise(@"Data Source=" + filepath);

            // The using blocks are empty, so only Open and Dispose of each adapter run, in this
            // order, before the emoji Init.
            using (var bll1 = SQLiteORM.TableAdapter<SystemSet>.Open())
            {
            }
            using (var bll2 = SQLiteORM.TableAdapter<Aog_groupEx>.Open())
            {
            }
            using (var bll3 = SQLiteORM.TableAdapter<Aog_message>.Open())
            {
            }
            using (var bll4 = SQLiteORM.TableAdapter<Aog_ReadMessage>.Open())
            {
            }
            using (var bll5 = SQLiteORM.TableAdapter<Ios_emoji>.Open())
            {
            }
            BllProvider.Instance.Ios_emojiBLL.Init();
        }

        /// <summary>
        /// Passes when the registry lists no versions at all, which also covers a failed registry
        /// read. It also passes when any listed key name is exactly v3.5, v4 or v4.0. For example,
        /// ["v2.0.50727", "v4"] passes through v4, while ["v2.0.50727"] fails.
        /// </summary>
        private static bool CheckFramework()
        {
            bool bln = false;

            var versions = GetVersionFromRegistry();
            if (versions.Count() == 0)
            {
                bln = true;
            }
            else
            {
                string[] vercurs = { "v3.5", "v4", "v4.0" };

                foreach (var item in versions)
                {
                    if (vercurs.Contains(item))
                    {
                        bln = true;
                        break;
                    }
                }
            }

            return bln;
        }
        /// <summary>
        /// Collects the names of version keys that count as installed. The Console output only
        /// reports what was seen and does not affect the result.
        /// </summary>
        private static List<string> GetVersionFromRegistry()
        {
            List<string> versions = new List<string>();
            // Opens the registry key for the .NET Framework entry. 
            try
            {
                // An empty machine name opens the local machine's hive. If the key cannot be
                // opened or read, the exception is logged and the names gathered so far are
                // returned.
                using (Microsoft.Win32.RegistryKey ndpKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
                {
                    foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                    {
                        // Only subkeys whose names start with v are treated as version entries.
                        if (versionKeyName.StartsWith("v"))
                        {

                            Microsoft.Win32.RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);
                            string name = (string)versionKey.GetValue("Version", "");
                            string sp = versionKey.GetValue("SP", "").ToString();
                            string install = versionKey.GetValue("Install", "").ToString();
                            if (install == "")
                                //No install info; it must be in a child subkey  
                                Console.WriteLine(versionKeyName + "  " + name);
                            else
                            {
                                // A key with its own Install value counts only when Install is 1
                                // and an SP value exists.
                                if (!(sp == "" || install != "1"))
                                {
                                    Console.WriteLine(versionKeyName + "  " + name + "  SP" + sp);
                                    versions.Add(versionKeyName);
                                }
                            }
                            // A key with its own Version value is not searched further; only keys
                            // without one have their child subkeys examined.
                            if (name != "")
                            {
                                continue;
                            }
                            // The first child that has any Install value adds the parent's name
                            // (for example v4, not the child's name) and stops the search,
                            // whatever that Install value is.
                            foreach (string subKeyName in versionKey.GetSubKeyNames())
                            {
                                Microsoft.Win32.RegistryKey subKey = versionKey.OpenSubKey(subKeyName);
                                name = (string)subKey.GetValue("Version", "");
                                if (name != "")
                                    sp = subKey.GetValue("SP", "").ToString();
                                install = subKey.GetValue("Install", "").ToString();
                                if (install == "")
                                    Console.WriteLine(versionKeyName + "  " + name);
                                else
                                {
                                    if (sp != "" && install == "1")
                                    {
                                        Console.WriteLine("  " + subKeyName + "  " + name + "  SP" + sp);
                                    }
                                    else if (install == "1")
                                    {
                                        Console.WriteLine("  " + subKeyName + "  " + name);
                                    }
                                    
                                    versions.Add(versionKeyName);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogHelper.Write(exp);
            }

            return versions;
        }
    }
}
