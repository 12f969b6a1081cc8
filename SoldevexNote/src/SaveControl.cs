/*
 * Keeps a private static registry of controls, at most one per runtime type name, filled by
 * constructing SaveControl; Refresh then sends AppCallForm("EventTag","") to each registered
 * control except any named "PageUser".
 */
using System.Collections.Generic;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class SaveControl
    {
        /// <summary>
        /// Shared by all instances and never cleared in this class, so registered controls stay
        /// referenced.
        /// </summary>
        private static List<MyControl> listItem =new List<MyControl>();
        public SaveControl(MyControl control)
        {
            bool found = false;
            string contralname = control.GetType().Name;
            if (SaveControl.listItem.Count == 0)
            { SaveControl.listItem.Add(control); }
            else
            {
                //判断是否重复
                foreach (MyControl c in SaveControl.listItem)
                {
                    // Matches by type name, not by reference, so a later instance of the same type
                    // is ignored and the first one registered keeps receiving refreshes.
                    if (c.GetType().Name == contralname)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {              
                    SaveControl.listItem.Add(control);
                }
            }
        }

        /// <summary>
        /// 刷新所有已打开过的界面
        /// </summary>
        public static void Refresh()
        {
            foreach (MyControl item in listItem)
            {
                // Checks the control's Name property, not its type name.
                if(item.Name!= "PageUser")
                   item.AppCallForm("EventTag","");
            }
        }
    }
}
