/*
 * Turns an error identifier into a display decision. ProcessingFactory asks MyNewsLibrary for the
 * error's level, then sets IsShow and AlertMessage to match. For level 4 it also appends the
 * message text and note to a log file. It returns true whenever MyNewsLibrary.IsThereAre holds,
 * even for an unrecognised level, and false otherwise. In the false case, IsShow and AlertMessage
 * keep their previous values, so callers should check the result before reading them.
 */
using System;
using System.IO;

namespace Soldevex.Win
{
    public class MyEventArgsFactory
    {
        public MyEventArgsFactory()
        {
        }

        private bool bol_IsShow;
        private bool bol_IsThereAre;
        private string str_AlertMessage;

        /// <summary>
        /// 判断是否显示错误消息框
        /// <remarks>
        /// ture：显示| false：不显示
        /// </remarks>
        /// </summary>
        public bool IsShow
        {
            get { return bol_IsShow; }
            set { bol_IsShow = value; }
        }
        /// <summary>
        /// 判断是否有错误事件,得到错误唯一GUID
        /// </summary>
        public bool IsThereAre
        {
            get { return bol_IsThereAre; }
            set { bol_IsThereAre = value; }
        }
        /// <summary>
        /// 自定义错误提示警告信息
        /// </summary>
        public string AlertMessage
        {
            get { return str_AlertMessage; }
            set { str_AlertMessage = value; }
        }

        /// <summary>
        /// 根据错误级别，显示消息框，并将错误提示赋值AlertMessage
        /// </summary>
        public bool ProcessingFactory(string strErrorGuid, string msgText, string msgNote)
        {
            int pint = MyNewsLibrary.ErrorBase(strErrorGuid);
            if (MyNewsLibrary.IsThereAre)
            {
                switch (pint)
                {
                    // Level 1 clears IsShow but leaves any earlier AlertMessage in place.
                    case 1:
                        //一级错误不显示提示
                        IsShow = false;
                        break;
                    case 2:
                        //二级错误将给出警告提示
                        IsShow = true;
                        // Level 2 shows the caller's text, while levels 3 and 4 take their text
                        // from MyNewsLibrary.
                        AlertMessage = msgText;
                        break;
                    case 3:
                        //三级错误弹出警告框
                        IsShow = true;
                        AlertMessage = MyNewsLibrary.ErrorProduceing(strErrorGuid);
                        break;
                    case 4:
                        //四级错误弹出警告框并记录日志
                        IsShow = true;
                        AlertMessage = MyNewsLibrary.ErrorProduceing(strErrorGuid);
                        WriteLog(msgText + "\r\n " + msgNote);
                        break;
                    // Any other level changes no property yet still returns true.
                    default:
                        break;
                }
                return true;
            }
            else return false;
        }
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="strError">写入日志的字符串</param>
        private void WriteLog(string strError)
        {
            try
            {
                // "log.txt" is resolved against the process's current directory and opened for
                // append. The line break inside the format string puts the timestamp and the error
                // text on separate lines. The empty catch means a failed write never reaches the
                // caller.
                StreamWriter sw = new StreamWriter("log.txt", true);
                sw.WriteLine("time:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss\r\n") + strError);
                sw.Close();
            }
            catch { }
        }
    }
}
