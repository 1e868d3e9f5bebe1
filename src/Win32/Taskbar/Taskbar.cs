using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Zalnetra.Win32.Taskbar
{
    #region COM Interop for TaskbarList (New Windows 7 Interface)

    /// <summary>
    /// Values are bit flags as the taskbar API defines them.
    /// </summary>
    public enum TaskbarProgressState
    {
        NoProgress = 0x0,
        Indeterminate = 0x1,
        Normal = 0x2,
        Error = 0x4,
        Paused = 0x8
    }

    /// <summary>
    /// Methods must stay in vtable order; adding or reordering any of them breaks the COM calls.
    /// </summary>
    [ComImport, Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface ITaskbarList
    {
        [PreserveSig]
        void HrInit();
        [PreserveSig]
        void AddTab(IntPtr hwnd);
        [PreserveSig]
        void DeleteTab(IntPtr hwnd);
        [PreserveSig]
        void ActivateTab(IntPtr hwnd);
        [PreserveSig]
        void SetActiveAlt(IntPtr hwnd);
        [PreserveSig]
        void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fFullscreen);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from these two methods is thrown as an exception.
        /// </summary>
        void SetProgressValue(IntPtr hwnd, UInt64 ullCompleted, UInt64 ullTotal);
        void SetProgressState(IntPtr hwnd, TaskbarProgressState tbpFlags);
    }

    /// <summary>
    /// The TaskbarList COM class, created as ITaskbarList.
    /// </summary>
    [ComImport, Guid("56FDF344-FD6D-11d0-958A-006097C9A090"),
    ClassInterface(ClassInterfaceType.None)]
    class TaskbarListClass
    {
    }
    #endregion

    public static class Taskbar
    {
        /// <summary>
        /// Shows a window's progress on its taskbar button. Only Windows 7 (6.1) and later have
        /// the TaskbarList progress; on any other system nothing is done.
        /// </summary>
        public static class TaskbarProgress
        {
            private static ITaskbarList taskbarList;

            public static void SetProgress(IntPtr hwnd, ulong done, ulong total)
            {
                OperatingSystem os = Environment.OSVersion;
                if (os.Platform != PlatformID.Win32NT || os.Version < new Version(6, 1))
                {
                    return;
                }
                SetTaskbarValue(hwnd, done, total);
            }

            /// <summary>
            /// Kept apart from SetProgress so the COM class is only touched on Windows 7 or later.
            /// </summary>
            private static void SetTaskbarValue(IntPtr hwnd, ulong done, ulong total)
            {
                if (taskbarList == null)
                {
                    taskbarList = (ITaskbarList)new TaskbarListClass();
                    taskbarList.HrInit();
                }
                taskbarList.SetProgressValue(hwnd, done, total);
            }
        }
    }
}
