/*
 * Carries a business error reported by the server: Message holds the exception text, ToString
 * returns the separate note, and Code holds an optional server code, which the two-argument
 * constructor leaves empty.
 */
using System;

namespace Soldevex.Win
{
    /// <summary>
    /// 与业务有关的异常错误
    /// </summary>
    public class RemoteException : Exception
    {
        public RemoteException(string message,string note):base(message)
        {
            this._Note=note;
            this._Code ="";
        }
        /// <param name="message">异常提示（Exception类的异常提示）</param>
        /// <param name="note">异常信息（通过ToString返回业务信息）</param>
        /// <param name="code">异常码 (由服务端返回)</param>
        public RemoteException(string message, string note,string code)
            : base(message)
        {
            this._Note = note;
            this._Code = code;
        }
        private string _Code = "";
        private string _Note = "";
        public string Code
        {
            get { return this._Code; }
        }
        /// <summary>
        /// Returns only the note, with no type name or stack trace.
        /// </summary>
        public override string ToString()
        {
            return this._Note;
        }

    }
}
