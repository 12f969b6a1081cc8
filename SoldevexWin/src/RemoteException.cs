/*
 * Exception that carries a message plus a separate note and an optional code, which is empty when
 * the two-argument constructor is used. ToString returns only the note instead of the usual
 * message and stack text.
 */
using System;

namespace Soldevex.Win
{
    public class RemoteException : Exception
    {
        private string _Code = "";
        private string _Note = "";
        public RemoteException(string message, string note) : base(message) { 
            _Note = note;
            _Code = "";
        }
        public RemoteException(string message, string note, string code) : base(message) { 
            _Note = note;
            _Code = code;
        }
        public string Code { get { return _Code; } }
        public override string ToString()
        {
            return _Note;
        }
    }
}
