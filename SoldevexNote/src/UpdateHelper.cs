/*
 * Applies an update package by having the program replace its own files in two runs. With isUpdate
 * set, a copy running from the main folder extracts the package under Upgrade into a hidden "temp"
 * subfolder, starts the exe copy found there and exits. That copy sees it runs from the temp
 * folder, kills the other same-named processes, copies its files over the main folder, restarts
 * the main exe and exits. A later normal run then deletes the temp folder. ZipFileName must be set
 * before Update if the default package name is not wanted.
 */
using Soldevex.Common;
using Ionic.Zip;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public class UpdateHelper : IDisposable
    {
        /// <summary>
        /// Write-only; the name is stored as a path under "Upgrade/", which DecompressZip resolves
        /// against Application.StartupPath.
        /// </summary>
        public string ZipFileName
        {
            set
            {
                zipFilePath = "Upgrade/" + value;
            }
        }
        private string mainDirPath = string.Empty;
        private string tempDirPath = string.Empty;
        private string tempFolderName = "temp";
        private string zipFilePath = "Upgrade/HaoPath.zip";

        private bool isTempExeFile;

        /// <summary>
        /// Lock for the double-checked creation in Instance, so concurrent first calls still build
        /// only one object.
        /// </summary>
        private static readonly object syncObject = new object();
        private static UpdateHelper _instance;

        private UpdateHelper()
        { }

        public static UpdateHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new UpdateHelper();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 解压升级包，实施软件升级
        /// </summary>
        public bool Update(bool isUpdate)
        {
            try
            {
                string exeFullPath = Application.ExecutablePath;
                // with its extension: Mono starts no program by a name without it
                string exeName = Path.GetFileName(exeFullPath);
                DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(exeFullPath));
                // Mono keeps no hidden flag on a folder: there the temp folder is known by its name
                if (dir.Attributes == (FileAttributes.Hidden | FileAttributes.Directory) || dir.Name == tempFolderName)
                {
                    tempDirPath = Path.GetDirectoryName(exeFullPath);
                    mainDirPath = dir.Parent.FullName;

                    isTempExeFile = true;
                }
                else
                {
                    // For an exe at C:\App\X.exe, mainDirPath is C:\App and tempDirPath is
                    // C:\App\temp.
                    mainDirPath = Path.GetDirectoryName(exeFullPath);
                    tempDirPath = Path.Combine(mainDirPath, tempFolderName);
                }

                if (isTempExeFile)
                {
                    // Other instances are killed first so that their files in the main folder can
                    // be replaced, and the pause gives them time to end before copying.
                    Kill();
                    Thread.Sleep(1000);
                    MoveFile();
                    string fileName = Path.Combine(mainDirPath, exeName);
                    System.Diagnostics.Process.Start(fileName);
                    // Exiting releases the temp copy's own files, so the restarted main exe can
                    // delete the temp folder on its next normal run.
                    Environment.Exit(0);
                }
                else if (isUpdate)
                {
                    // In this branch the startup folder is mainDirPath, so the package path and
                    // the extraction folder match tempDirPath.
                    if (File.Exists(Path.Combine(Application.StartupPath, zipFilePath)))
                    {
                        DecompressZip();
                        string tempExePath = Path.Combine(tempDirPath, exeName);
                        System.Diagnostics.Process.Start(tempExePath);
                        // The main process exits so the files that the temp copy will overwrite
                        // are no longer held by it.
                        Environment.Exit(0);
                    }
                }
                else if (Directory.Exists(tempDirPath))
                {
                    // The pause lets the exiting temp copy release its files before the recursive
                    // delete.
                    Thread.Sleep(1000);
                    Directory.Delete(tempDirPath, true);
                }

                return isTempExeFile;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw ex;
            }
        }

        /// <summary>
        /// 移动文件
        /// </summary>
        private void MoveFile()
        {
            // Only top-level files are listed, so files inside subfolders of the temp folder are
            // not copied.
            string[] files = Directory.GetFiles(tempDirPath, "*.*");
            foreach (string file in files)
            {
                try
                {
                    bool isOverwrite = true;
                    string targetFilePath = Path.Combine(mainDirPath, Path.GetFileName(file));
                    if (File.Exists(targetFilePath))
                    {
                        FileInfo tempFileInfo = new FileInfo(file);
                        FileInfo targetFileInfo = new FileInfo(targetFilePath);

                        // A file with the same last-write time as its target is taken as unchanged
                        // and skipped.
                        if (tempFileInfo.LastWriteTime == targetFileInfo.LastWriteTime)
                        {
                            isOverwrite = false;
                        }
                    }

                    if (isOverwrite)
                    {
                        if (File.Exists(targetFilePath))
                        {
                            int i = 0;
                            // Polls every 200 ms and stops after eleven polls, about 2.2 seconds,
                            // then attempts the delete whether or not the file is still in use.
                            while (IsFileInUse(targetFilePath))
                            {
                                Thread.Sleep(200);
                                i++;
                                if (i > 10)
                                {
                                    break;
                                }
                            }
                            File.Delete(targetFilePath);
                        }
                        FileInfo fi = new FileInfo(file);
                        fi.CopyTo(targetFilePath, true);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    // Any failure wraps the exception and rethrows it, which stops copying the
                    // remaining files.
                    throw new Exception("文件覆盖失败，请退出其他好笔头程序！", ex);
                }
            }
        }

        /// <summary>
        /// 解压升级包
        /// </summary>
        private void DecompressZip()
        {
            try
            {
                if (!Directory.Exists(tempDirPath))
                {
                    DirectoryInfo dir = new DirectoryInfo(tempDirPath);
                    dir.Create();
                    // This exact attribute value is what Update compares against to recognise the
                    // temp folder.
                    dir.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }

                ReadOptions options = new ReadOptions
                {
                    StatusMessageWriter = System.Console.Out
                };
                using (ZipFile zip = ZipFile.Read(Path.Combine(Application.StartupPath, zipFilePath), options))
                {
                    zip.ExtractAll(Path.Combine(Application.StartupPath, tempFolderName), ExtractExistingFileAction.OverwriteSilently);
                }
                // Removing the package stops a later run with isUpdate set from applying it again.
                File.Delete(Path.Combine(Application.StartupPath, zipFilePath));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关闭进程
        /// </summary>
        private void Kill()
        {
            try
            {
                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                System.Diagnostics.Process[] exes = System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName);
                foreach (System.Diagnostics.Process exe in exes)
                {
                    // Only processes with the same name whose main module path contains that name
                    // are killed, and the current one is skipped.
                    if (exe.Id != currentProcess.Id && exe.MainModule.FileName.Contains(currentProcess.ProcessName))
                    {
                        exe.Kill();
                        exe.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Write("3" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取文件是否使用中
        /// </summary>
        public bool IsFileInUse(string filePath)
        {/// <returns>true = is  use, false  not</returns>
            bool inUse = true;
            FileStream fs = null;
            try
            {
                // Opening with FileShare.None fails if another handle is open. Any exception,
                // including a missing file or denied access, leaves inUse true.
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch (Exception ex)
            {
                LogHelper.Write(filePath);
                LogHelper.Write(ex);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return inUse;
        }

        public void Dispose()
        {
            // Clearing the static reference makes the next Instance call build a new object with
            // fresh fields.
            _instance = null;
        }
    }
}
