using System;
using System.CodeDom.Compiler;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.Shell.Common;
using Windows.Win32.UI.WindowsAndMessaging;
using HWND = Windows.Win32.Foundation.HWND;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal static class UI_Shell_IShellView_Extensions
	{
		/// <summary>
		///		Retrieves a handle to one of the windows participating in in-place activation (frame, document, parent, or in-place object window).
		/// </summary>
		/// <param name="phwnd">Receives the window handle.</param>
		internal static unsafe void GetWindow(this IShellView @this, out HWND phwnd)
		{
			fixed (HWND* windowHandle = &phwnd)
			{
				@this.GetWindow(windowHandle);
			}
		}

		/// <summary>
		///		Passes a keyboard accelerator for processing.
		/// </summary>
		/// <param name="pmsg">An MSG structure.</param>
		internal static unsafe void TranslateAccelerator(this IShellView @this, in MSG pmsg)
		{
			fixed (MSG* message = &pmsg)
			{
				@this.TranslateAccelerator(message);
			}
		}

		/// <summary>
		///		Creates the Shell view window belonging to this view object.
		/// </summary>
		/// <param name="psvPrevious">
		///		A pointer to the IShellView interface of the view that is currently active, or NULL if there is no current view.
		/// </param>
		/// <param name="pfs">
		///		A reference to a FOLDERSETTINGS structure that defines how the items will be displayed in the new view.
		/// </param>
		/// <param name="psb">
		///		A pointer to the IShellBrowser interface of the Shell view window's explorer or desktop window. The Shell view window
		///		will use this interface to perform user-interface negotiations.
		/// </param>
		/// <param name="prcView">
		///		A RECT structure that contains the size and position of the child window to create. The Shell view window may
		///		adjust the size or position of its window (typically for editing).
		/// </param>
		/// <param name="phWnd">Receives the HWND of the Shell view window.</param>
		internal static unsafe void CreateViewWindow(this IShellView @this, IShellView psvPrevious, in FOLDERSETTINGS pfs, IShellBrowser psb, in RECT prcView, out HWND phWnd)
		{
			fixed (HWND* windowHandle = &phWnd)
			{
				fixed (RECT* viewRect = &prcView)
				{
					fixed (FOLDERSETTINGS* folderSettings = &pfs)
					{
						@this.CreateViewWindow(psvPrevious, folderSettings, psb, viewRect, windowHandle);
					}
				}
			}
		}

		/// <summary>
		///		Obtains the current folder settings.
		/// </summary>
		/// <param name="pfs">A reference to a FOLDERSETTINGS structure that receives information about the folder view object.</param>
		internal static unsafe void GetCurrentInfo(this IShellView @this, out FOLDERSETTINGS pfs)
		{
			fixed (FOLDERSETTINGS* folderSettings = &pfs)
			{
				@this.GetCurrentInfo(folderSettings);
			}
		}

		/// <summary>
		///		Selects an item in a Folder view object.
		/// </summary>
		/// <param name="pidlItem">
		///		An ITEMIDLIST structure that identifies the item.
		/// </param>
		/// <param name="uFlags">Flags that determine how to select or deselect an item; can be a combination of values.</param>
		internal static unsafe void SelectItem(this IShellView @this, in ITEMIDLIST pidlItem, uint uFlags)
		{
			fixed (ITEMIDLIST* itemIdList = &pidlItem)
			{
				@this.SelectItem(itemIdList, uFlags);
			}
		}

		/// <summary>
		///		Obtains an associated object.  
		/// </summary>
		/// <param name="uItem">
		///		An SVGIO value, a combination of values, that specifies which item's UI object to retrieve.
		///		Only one bit of the SVGIO_TYPE_MASK can be turned on at a time.
		/// </param>
		/// <param name="riid">A reference to the identifier of the interface to return, typically the IDataObject interface.</param>
		/// <param name="ppv">When this method returns successfully, contains the interface pointer requested in riid.</param>
		internal static unsafe void GetItemObject(this IShellView @this, uint uItem, in Guid riid, out object ppv)
		{
			fixed (Guid* interfaceId = &riid)
			{
				@this.GetItemObject(uItem, interfaceId, out ppv);
			}
		}
	}
}
