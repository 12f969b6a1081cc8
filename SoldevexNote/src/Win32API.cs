/*
 * Each public method calls one user32 function and swallows only DllNotFoundException and
 * EntryPointNotFoundException. A missing library or export therefore turns the call into a no-op,
 * while any other failure still propagates. The native boolean results are discarded, so callers
 * cannot tell whether a call took effect. SendMessage is the only wrapper that returns a value,
 * and it patches a zero line count from the managed text box.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// user32 调用。在 Mono 下（没有 user32 或只有其替身）：SendMessage 的 EM_GETLINECOUNT 由托管代码计算，其余调用不做任何事
    /// </summary>
    public static class Win32API
    {
        /// <summary>
        /// Message id of the one request whose zero answer SendMessage replaces with a managed
        /// count.
        /// </summary>
        private const int EM_GETLINECOUNT = 0x00BA;

        /// <summary>
        /// The import is resolved on the first call, so a missing DLL or entry point surfaces there
        /// as the exceptions the wrappers catch.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowScrollBar")]
        private static extern bool NativeShowScrollBar(IntPtr hWnd, int wBar, bool bShow);

        [DllImport("user32.dll", EntryPoint = "HideCaret")]
        private static extern bool NativeHideCaret(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "ShowCaret")]
        private static extern bool NativeShowCaret(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        private static extern bool NativeEnableWindow(IntPtr hWnd, bool bEnable);

        /// <summary>
        /// CharSet.Auto selects the wide-character SendMessageW on Windows NT, marshalling lParam
        /// as a UTF-16 string; a null lParam is passed as a null pointer.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int NativeSendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        /// <summary>
        /// 显示或隐藏滚动条（wBar：0 水平，1 垂直，3 两者）
        /// </summary>
        public static void ShowScrollBar(IntPtr hWnd, int wBar, bool openVertical)
        {
            try
            {
                NativeShowScrollBar(hWnd, wBar, openVertical);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        public static void HideCaret(IntPtr hWnd)
        {
            try
            {
                NativeHideCaret(hWnd);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        public static void ShowCaret(IntPtr hWnd)
        {
            try
            {
                NativeShowCaret(hWnd);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        /// <summary>
        /// 只在窗口层面禁用控件（不变灰），点击落到父控件
        /// </summary>
        public static void SetControlEnabled(Control control, bool enabled)
        {
            try
            {
                // Reading Control.Handle creates the window handle if it does not exist yet, so
                // this works on a control that has never been shown.
                NativeEnableWindow(control.Handle, enabled);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        public static int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam)
        {
            // Stays 0 when the native call is unavailable, which is exactly the case the fallback
            // below checks for.
            int result = 0;
            try
            {
                result = NativeSendMessage(hWnd, msg, wParam, lParam);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
            // Mono's user32 stand-in answers 0; an edit control always has at least one line
            TextBoxBase textBox = Control.FromHandle(hWnd) as TextBoxBase;
            // Only line-count requests sent to a managed TextBoxBase are patched. Other messages,
            // and windows that are not text boxes, return the native result or 0 unchanged.
            if (msg == EM_GETLINECOUNT && result == 0 && textBox != null)
            {
                // GetLineFromCharIndex at TextLength gives the zero-based line holding the end of
                // the text. For text spread over three lines that is 2, so 3 is returned; an empty
                // box gives 0 + 1 = 1.
                return textBox.GetLineFromCharIndex(textBox.TextLength) + 1;
            }
            return result;
        }
    }
}
