/*
 * Declares the Win32 User32 GetWindowThreadProcessId call, which returns a window's thread id and
 * outputs its process id.
 */
using System;

public class CHCNetSDKDLL
{
    [System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern int GetWindowThreadProcessId(ValueType hwnd, out int processid);
}
