/*
 * Context holds the Strategy given at construction and passes each Add and Del call straight to
 * it.
 */
using System.Data;

namespace Soldevex.Note
{
    public class Context
    {
        /// <summary>
        /// Not null-checked; a null strategy fails on first call.
        /// </summary>
        private Strategy _AddStrategy;
        public Context(Strategy strategy)
        {
            _AddStrategy = strategy;
        }
        public void Add(DataTable dt, string value, string text,string id) 
        {
            _AddStrategy.Add(dt, value, text,id);
        }

        public void Del(DataTable dt, string value) 
        {
            _AddStrategy.Del(dt, value);
        }
    }
}
