using System;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Tuples
{
    
    internal sealed class NativeMethods
    {
        internal static uint lastError;
        
        internal static uint currentProcessId;
        
        internal static int debugPort;
        
        private static bool checkDone;

        [DllImport("kernel32.dll", EntryPoint="SetLastError", ExactSpelling=true)]
        internal static extern void SetLastError(uint Value);
        
        [DllImport("kernel32.dll", EntryPoint="CloseHandle", ExactSpelling=true)]
        internal static extern int CloseHandle(IntPtr hObject);
        
        [DllImport("kernel32.dll", EntryPoint="OpenProcess", ExactSpelling=true)]
        internal static extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);
        
        [DllImport("kernel32.dll", EntryPoint="GetCurrentProcessId", ExactSpelling=true)]
        internal static extern uint GetCurrentProcessId();
        
        [DllImport("kernel32.dll", EntryPoint="LoadLibrary", CharSet=CharSet.Auto, SetLastError=true)]
        internal static extern IntPtr LoadLibrary(string DllPath);
        
        [DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi, ExactSpelling=true)]
        internal static extern NativeMethods.NtQueryInfoDelegate GetProcAddress(IntPtr hModule, string procName);
        
        [DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi, ExactSpelling=true)]
        internal static extern NativeMethods.QueryDebugPortDelegate GetProcAddressDebugPort(IntPtr hModule, string procName);
        
        [DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi, ExactSpelling=true)]
        internal static extern NativeMethods.CheckRemoteDebuggerDelegate GetProcAddressDebuggerPresent(IntPtr hModule, string procName);
        
        [DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi, ExactSpelling=true)]
        internal static extern NativeMethods.IsDebuggerPresentDelegate GetProcAddressIsDebugger(IntPtr hModule, String procName);
        
        [DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi, ExactSpelling=true)]
        internal static extern NativeMethods.OutputDebugStringDelegate GetProcAddressOutputDebug(IntPtr hModule, string procName);
        
        [DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi, ExactSpelling=true)]
        internal static extern NativeMethods.EnumWindowsDelegate GetProcAddressEnumWindows(IntPtr hModule, string procName);
        
        
        [StructLayout(LayoutKind.Sequential)]
        internal sealed class ProcessBasicInfo
        {
            internal IntPtr exitStatus;
            internal IntPtr pebBaseAddress;
            internal IntPtr affinityMask;
            internal IntPtr basePriority;
            internal IntPtr uniqueProcessId;
            internal IntPtr inheritedFromProcessId;
        }
        [DllImport("user32.dll", EntryPoint="GetClassName", CharSet=CharSet.Auto)]
        internal static extern int GetClassName(IntPtr hwnd, StringBuilder lpClassName, int nMaxCount);
        
        internal delegate int NtQueryInfoDelegate(IntPtr ProcessHandle, int ProcessInformationClass, NativeMethods.ProcessBasicInfo ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);
        
        internal delegate int QueryDebugPortDelegate(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);
        
        internal delegate int IsDebuggerPresentDelegate();
        
        internal delegate void OutputDebugStringDelegate([MarshalAs(UnmanagedType.LPStr)] string lpOutputString);
        
        internal delegate int CheckRemoteDebuggerDelegate(IntPtr hProcess, ref int pbDebuggerPresent);
        
        internal delegate int EnumWindowsCallback(IntPtr wnd, IntPtr lParam);
        
        internal delegate int EnumWindowsDelegate(NativeMethods.EnumWindowsCallback lpEnumFunc, IntPtr lParam);
    }
}
