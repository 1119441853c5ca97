using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EvraNix.MessageBoxManager
{
    /// <summary>
    /// Watches the message boxes (dialog class "#32770") that the registering thread opens. With
    /// callEndDialog set, each one is closed (as OK) as soon as it is created, so that a thread
    /// without a user cannot hang on a dialog. Message boxes are native dialogs on Windows only;
    /// elsewhere Register has nothing to watch.
    /// </summary>
    public static class MessageBoxManager
    {
        public static bool callEndDialog;

        private const int WH_CALLWNDPROCRET = 12;
        private const int WM_INITDIALOG = 0x0110;
        private const int IDOK = 1;

        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential)]
        private struct CWPRETSTRUCT
        {
            public IntPtr lResult;
            public IntPtr lParam;
            public IntPtr wParam;
            public uint message;
            public IntPtr hwnd;
        }

        private static readonly HookProc _hookProc = MessageBoxHookProc;
        [ThreadStatic]
        private static IntPtr _hHook;

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);
        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr idHook, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        private static extern bool EndDialog(IntPtr hDlg, IntPtr nResult);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();

        /// <summary>Starts watching the message boxes of the calling thread (once per thread).</summary>
        public static void Register()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || _hHook != IntPtr.Zero)
                return;
            _hHook = SetWindowsHookEx(WH_CALLWNDPROCRET, _hookProc, IntPtr.Zero, GetCurrentThreadId());
        }

        private static IntPtr MessageBoxHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                var msg = (CWPRETSTRUCT)Marshal.PtrToStructure(lParam, typeof(CWPRETSTRUCT));
                if (msg.message == WM_INITDIALOG && callEndDialog)
                {
                    var className = new StringBuilder(10);
                    GetClassName(msg.hwnd, className, className.Capacity);
                    if (className.ToString() == "#32770")
                        EndDialog(msg.hwnd, (IntPtr)IDOK);
                }
            }
            return CallNextHookEx(_hHook, nCode, wParam, lParam);
        }
    }
}
