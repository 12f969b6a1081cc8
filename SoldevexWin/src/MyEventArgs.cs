/*
 * Event data that carries a numeric level, a numeric type and an exception, set either through the
 * full constructor or through the properties.
 */
using System;

namespace Soldevex.Win
{
    public class MyEventArgs : EventArgs
    {
        private int int_Level;
        private int int_Type;
        private Exception ex_Message;

        public int intLevel
        {
            get { return int_Level; }
            set { int_Level = value; }
        }

        public int intType
        {
            get { return int_Type; }
            set { int_Type = value; }
        }

        public Exception ExMessage
        {
            get { return ex_Message; }
            set { ex_Message = value; }
        }
        public MyEventArgs(int intLevel, int intType, Exception ExMessage)
        {
            int_Level = intLevel;
            int_Type = intType;
            ex_Message = ExMessage;

        }
        /// <summary>
        /// Leaves both numbers at zero and ExMessage null.
        /// </summary>
        public MyEventArgs()
        {
        }
    }
}
