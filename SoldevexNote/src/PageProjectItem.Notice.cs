/*
 * Serializes a notice model to JSON and pushes it through WinSrv; any failure is logged and its
 * message shown on the UI thread.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class PageProjectItem : MyControl, IPageItem
    {
	    /// <summary>
	    /// 发送外部通知
	    /// </summary>
	    private void SendNoticeExt(SendNotice model)
	    {
		    try
		    {
			    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
		    }
		    catch (Exception ex)
		    {
			    LogHelper.Write(ex);
			    // Invoke needs a window handle, so before the handle exists the error is only
			    // logged.
			    if (IsHandleCreated)
				    Invoke((MethodInvoker) (() => MessageBoxShow(ex.Message)));
		    }
	    }
    }
}
