/*
 * Wraps the Windows shell file operation call. Callers set the operation kind, owner window,
 * flags, title and the source and destination path arrays, then call Execute. Execute packs each
 * path array into a double-null-terminated Unicode buffer and fills the native struct. It then
 * calls SHFileOperation, frees the buffers, and broadcasts a shell change notification. It returns
 * true only when the call returns zero and no part of the operation was aborted.
 */
using System;
using System.Runtime.InteropServices;
using Zalnetra.Win32.Shell;

namespace Zalnetra.Win32.Shell
{
	public class ShellFileOperation
	{
		public enum ChangeNotifyFlags
		{
			IdList = 0,
			PathAnsi = 1,
			PrinterAnsi = 2,
			Dword = 3,
			PathUnicode = 5,
			PrinterUnicode = 6,
			TypeMask = 0xFF,
			Flush = 0x1000,
			FlushNoWait = 0x2000
		}

		[Flags]
		public enum FileOperationFlags
		{
			MultiDestFiles = 1,
			ConfirmMouse = 2,
			Silent = 4,
			RenameOnCollision = 8,
			NoConfirmation = 0x10,
			WantMappingHandle = 0x20,
			AllowUndo = 0x40,
			FilesOnly = 0x80,
			SimpleProgress = 0x100,
			NoConfirmMkdir = 0x200,
			NoErrorUi = 0x400,
			NoCopySecurityAttribs = 0x800,
			NoRecursion = 0x1000,
			NoConnectedElements = 0x2000,
			WantNukeWarning = 0x4000,
			NoRecursReparse = 0x8000
		}

		public enum FileOperationKind
		{
			Move = 1,
			Copy = 2,
			Delete = 3,
			Rename = 4
		}

		[Flags]
		public enum ChangeNotifyEvents : uint
		{
			RenameItem = 1u,
			Create = 2u,
			Delete = 4u,
			MakeDirectory = 8u,
			RemoveDirectory = 0x10u,
			MediaInserted = 0x20u,
			MediaRemoved = 0x40u,
			DriveRemoved = 0x80u,
			DriveAdded = 0x100u,
			NetShare = 0x200u,
			NetUnshare = 0x400u,
			Attributes = 0x800u,
			UpdateDirectory = 0x1000u,
			UpdateItem = 0x2000u,
			ServerDisconnect = 0x4000u,
			UpdateImage = 0x8000u,
			DriveAddGui = 0x10000u,
			RenameFolder = 0x20000u,
			FreeSpace = 0x40000u,
			ExtendedEvent = 0x4000000u,
			AssociationChanged = 0x8000000u,
			CombinedMask = 0x2381Fu,
			ExtendedMask = 0xC0581E0u,
			AllEvents = 0x7FFFFFFFu,
			Interrupt = 0x80000000u
		}

		public FileOperationKind Operation;

		public IntPtr OwnerHandle;

		public FileOperationFlags Flags;

		public string Title;

		public string[] SourcePaths;

		public string[] DestinationPaths;

		public ShellFileOperation()
		{
			Operation = FileOperationKind.Copy;
			OwnerHandle = IntPtr.Zero;
			// By default the operation is a copy with undo allowed, with destinations paired
			// one-to-one with sources. It also warns before permanent deletion and does not move
			// connected elements along with the files.
			Flags = (FileOperationFlags.WantNukeWarning | FileOperationFlags.NoConnectedElements | FileOperationFlags.AllowUndo | FileOperationFlags.MultiDestFiles);
			Title = "";
		}

		public bool Execute()
		{
			NativeShell.FileOperationStruct fileOp = default(NativeShell.FileOperationStruct);
			fileOp.hwnd = OwnerHandle;
			fileOp.wFunc = (uint)Operation;
			string sourceList = NullSeperatedFromStrings(SourcePaths);
			string destinationList = NullSeperatedFromStrings(DestinationPaths);
			// These unmanaged buffers are freed once the shell has run.
			fileOp.pFrom = Marshal.StringToHGlobalUni(sourceList);
			fileOp.pTo = Marshal.StringToHGlobalUni(destinationList);
			// The cast keeps only the low 16 bits, and every defined flag fits within them.
			fileOp.fFlags = (ushort)Flags;
			fileOp.fAnyOperationsAborted = 0;
			fileOp.hNameMappings = IntPtr.Zero;
			fileOp.lpszProgressTitle = Title;
			int result = NativeShell.SHFileOperation(ref fileOp);
			Marshal.FreeHGlobal(fileOp.pFrom);
			Marshal.FreeHGlobal(fileOp.pTo);
			// All event types with Dword items tells the shell that everything changed, so
			// views of the affected folders refresh; this runs whether or not the operation
			// succeeded.
			NativeShell.SHChangeNotify((uint)ChangeNotifyEvents.AllEvents, (uint)ChangeNotifyFlags.Dword, IntPtr.Zero, IntPtr.Zero);
			if (result != 0)
			{
				return false;
			}
			// A nonzero return from the call is an error. The shell sets fAnyOperationsAborted
			// when any part was stopped before finishing, and that also counts as failure.
			if (fileOp.fAnyOperationsAborted != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds a null after each path and one more at the end, which is the list form the shell
		/// reads. For example, {"a","b"} becomes "a\0b\0\0", an empty array becomes "\0", and null
		/// becomes an empty string.
		/// </summary>
		private string NullSeperatedFromStrings(string[] inFiles)
		{
			string text = "";
			if (inFiles == null)
			{
				return "";
			}
			for (int i = 0; i < inFiles.Length; i++)
			{
				text = text + inFiles[i] + '\0';
			}
			return text + '\0';
		}
	}
}
