using System;
using Soldevex.PendingItems;

namespace Soldevex.Note
{
    /// <summary>
    /// The todo editor under the name most screens use; AddTodoPage holds all of it.
    /// </summary>
    public class FormTask : AddTodoPage
    {
        public FormTask(string itemId) : base(itemId)
        {
            Init();
        }

        public FormTask(string itemId, DateTime warnDate) : base(warnDate)
        {
            AppID = itemId;
            Init();
        }

        /// <summary>
        /// AddTodoPage raises its two events after saving and deleting; here they also raise
        /// Submited, which the FormTask callers listen to.
        /// </summary>
        private void Init()
        {
            OnUpdateScrollBody += delegate { OnSubmited(); };
            OnDeleteSingleTodo += delegate { OnSubmited(); };
        }
    }
}
