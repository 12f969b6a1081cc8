/*
 * Turns a string error code into a user-facing message and a handling-mode number, and only "1"
 * and "2" are recognized. ErrorBase also records in the shared static IsThereAre whether the last
 * code was recognized, so read that flag only after calling ErrorBase.
 */
namespace Soldevex.Win
{
    /// <summary>
    /// 工具包->业务逻辑封装
    /// </summary>
    public class MyNewsLibrary
    {
        /// <summary>
        /// Overwritten by each ErrorBase call: true for "1" or "2", false for any other code, null
        /// included.
        /// </summary>
        public static bool IsThereAre;
        /// <summary>
        /// 根据错误识别
        /// </summary>
        /// <param name="strErrorGuid">错误编号</param>
        /// <returns>文字说明</returns>
        public static string ErrorProduceing(string strErrorGuid)
        {
            string message = "系统出错，请联系客服";
            switch (strErrorGuid)
            {
                case "1":
                    message = "网络出错";
                    break;
                case "2":
                    message = "网络出错";
                    break;
            }
            return message;
        }

        /// <summary>
        /// 错误识别，返回针对的处理方式
        /// </summary>
        /// <param name="strErrorGuid">错误代号</param>
        /// <returns>方式代号</returns>
        public static int ErrorBase(string strErrorGuid)
        {
            int result = 0;
            // Assumed true up front, and only the default branch clears it; for example, "3" sets
            // it false and returns 0.
            IsThereAre = true;
            switch (strErrorGuid)
            {
                case "1":
                    result = 1;
                    break;
                case "2":
                    result = 1;
                    break;
                default:
                    IsThereAre = false;
                    break;
            }
            return result;
        }
    }
}
