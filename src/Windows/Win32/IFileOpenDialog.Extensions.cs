using System;
using System.CodeDom.Compiler;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.Shell.Common;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal static class UI_Shell_IFileOpenDialog_Extensions
	{
		/// <param name='rgFilterSpec'> An array of COMDLG_FILTERSPEC structures, each structure defining a file type filter.</param>
		internal static unsafe void SetFileTypes(this IFileOpenDialog @this, ReadOnlySpan<COMDLG_FILTERSPEC> rgFilterSpec)
		{
			fixed (COMDLG_FILTERSPEC* filterSpecs = &rgFilterSpec.GetPinnableReference())
			{
				@this.SetFileTypes((uint)rgFilterSpec.Length, filterSpecs);
			}
		}

		/// <param name='piFileType'>Receives the index in the COMDLG_FILTERSPEC array of the file type currently selected in the dialog box.</param>
		internal static unsafe void GetFileTypeIndex(this IFileOpenDialog @this, out uint piFileType)
		{
			fixed (uint* fileType = &piFileType)
			{
				@this.GetFileTypeIndex(fileType);
			}
		}

		/// <param name='pszName'>The text to place in the file name edit box.</param>
		internal static unsafe void SetFileName(this IFileOpenDialog @this, string pszName)
		{
			fixed (char* name = pszName)
			{
				@this.SetFileName((PCWSTR)name);
			}
		}

		/// <param name='pszName'>Receives the text currently in the file name edit box.</param>
		internal static unsafe void GetFileName(this IFileOpenDialog @this, out PWSTR pszName)
		{
			fixed (PWSTR* name = &pszName)
			{
				@this.GetFileName(name);
			}
		}

		/// <param name='pszDefaultExtension'>The default extension to be added to file names.</param>
		internal static unsafe void SetDefaultExtension(this IFileOpenDialog @this, string pszDefaultExtension)
		{
			fixed (char* defaultExtension = pszDefaultExtension)
			{
				@this.SetDefaultExtension((PCWSTR)defaultExtension);
			}
		}

		/// <param name='pfde'>An instance of IFileDialogEvents to be called back when file events occur.</param>
		/// <param name='pdwCookie'>Receives a token representing the connection between the file dialog and the event handler. This can be used later to remove the event handler through a call to IFileDialog.Unadvise.</param>
		internal static unsafe void Advise(this IFileOpenDialog @this, IFileDialogEvents pfde, out uint pdwCookie)
		{
			fixed (uint* cookie = &pdwCookie)
			{
				@this.Advise(pfde, cookie);
			}
		}

		/// <param name='pfos'>Receives one or more FOS constants that are state flags used to configure the open dialog box.</param>
		internal static unsafe void GetOptions(this IFileOpenDialog @this, out FILEOPENDIALOGOPTIONS pfos)
		{
			fixed (FILEOPENDIALOGOPTIONS* options = &pfos)
			{
				@this.GetOptions(options);
			}
		}

		/// <param name='pszTitle'>The title text of the dialog.</param>
		internal static unsafe void SetTitle(this IFileOpenDialog @this, string pszTitle)
		{
			fixed (char* title = pszTitle)
			{
				@this.SetTitle((PCWSTR)title);
			}
		}

		/// <param name='pszText'>The text to be applied to the "Open" or "Save" button.</param>
		internal static unsafe void SetOkButtonLabel(this IFileOpenDialog @this, string pszText)
		{
			fixed (char* text = pszText)
			{
				@this.SetOkButtonLabel((PCWSTR)text);
			}
		}

		/// <param name='pszLabel'>The text label to apply.</param>
		internal static unsafe void SetFileNameLabel(this IFileOpenDialog @this, string pszLabel)
		{
			fixed (char* label = pszLabel)
			{
				@this.SetFileNameLabel((PCWSTR)label);
			}
		}

		/// <summary>Adding guidClientData allows callers to associate a Shell IFileDialog instance with a particular client. For IFileDialog, this GUID is used as a subkey to HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\Comdlg32\ to get the MRU list.</summary>
		/// <param name='guid'>A reference to a GUID (declared as REFGUID). Can be any valid CLSID.</param>
		internal static unsafe void SetClientGuid(this IFileOpenDialog @this, in Guid guid)
		{
			fixed (Guid* clientGuid = &guid)
			{
				@this.SetClientGuid(clientGuid);
			}
		}
	}
}
