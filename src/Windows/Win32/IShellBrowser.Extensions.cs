using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Ole;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.Shell.Common;
using Windows.Win32.UI.WindowsAndMessaging;
using HWND = Windows.Win32.Foundation.HWND;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal static class UI_Shell_IShellBrowser_Extensions
	{
		/// <summary>
		///		Retrieves a handle to one of the windows participating in in-place activation (frame, document, parent, or in-place object window).
		/// </summary>
		/// <param name="phwnd">Receives the window handle.</param>
		internal static unsafe void GetWindow(this IShellBrowser @this, out HWND phwnd)
		{
			fixed (HWND* windowHandle = &phwnd)
			{
				@this.GetWindow(windowHandle);
			}
		}

		/// <summary>
		///		Inserts the container's menu groups into the composite menu to be used for in-place activation for a compound document.
		/// </summary>
		/// <param name="hmenuShared">
		///		The handle to the composite menu. This menu is empty for the initial call. The container should add its menu groups to
		///		this menu while preserving the group order specified in lpMenuWidths.
		/// </param>
		/// <param name="lpMenuWidths">
		///		A six-element array of LONG values that indicate the number of menu elements added by the frame
		///		container and by each object in each menu group.
		/// </param>
		internal static unsafe void InsertMenusSB(this IShellBrowser @this, SafeHandle hmenuShared, ref OLEMENUGROUPWIDTHS lpMenuWidths)
		{
			bool hmenuSharedAddRef = false;
			try
			{
				fixed (OLEMENUGROUPWIDTHS* menuWidths = &lpMenuWidths)
				{
					HMENU menuHandle;
					if (hmenuShared != null)
					{
						hmenuShared.DangerousAddRef(ref hmenuSharedAddRef);
						menuHandle = (HMENU)hmenuShared.DangerousGetHandle();
					}
					else
					{
						throw new ArgumentNullException(nameof(hmenuShared));
					}
					@this.InsertMenusSB(menuHandle, menuWidths);
				}
			}
			finally
			{
				if (hmenuSharedAddRef)
				{
					hmenuShared.DangerousRelease();
				}
			}
		}

		/// <summary>
		///		Allows OLE to install its modified menu for in-place activation.
		/// </summary>
		/// <param name="hmenuShared">The handle (HMENU) to the composite menu.</param>
		/// <param name="holemenuRes">
		///		The handle (HOLEMENU) returned by the OleCreateMenuDescriptor function. When NULL is passed, OLE will remove its menu
		///		without installing another menu in its place.
		/// </param>
		/// <param name="hwndActiveObject">Handle to the in-place active object's window (HWND), if it exists; otherwise NULL.</param>
		internal static void SetMenuSB(this IShellBrowser @this, SafeHandle hmenuShared, IntPtr holemenuRes, HWND hwndActiveObject)
		{
			bool hmenuSharedAddRef = false;
			try
			{
				HMENU menuHandle;
				if (hmenuShared != null)
				{
					hmenuShared.DangerousAddRef(ref hmenuSharedAddRef);
					menuHandle = (HMENU)hmenuShared.DangerousGetHandle();
				}
				else
				{
					throw new ArgumentNullException(nameof(hmenuShared));
				}
				@this.SetMenuSB(menuHandle, holemenuRes, hwndActiveObject);
			}
			finally
			{
				if (hmenuSharedAddRef)
				{
					hmenuShared.DangerousRelease();
				}
			}
		}

		/// <summary>
		///		Removes the container's menu.
		/// </summary>
		/// <param name="hmenuShared">The handle (HMENU) of the composite menu defined during the call to IOleInPlaceFrame::InsertMenus.</param>
		internal static void RemoveMenusSB(this IShellBrowser @this, SafeHandle hmenuShared)
		{
			bool hmenuSharedAddRef = false;
			try
			{
				HMENU menuHandle;
				if (hmenuShared != null)
				{
					hmenuShared.DangerousAddRef(ref hmenuSharedAddRef);
					menuHandle = (HMENU)hmenuShared.DangerousGetHandle();
				}
				else
				{
					throw new ArgumentNullException(nameof(hmenuShared));
				}
				@this.RemoveMenusSB(menuHandle);
			}
			finally
			{
				if (hmenuSharedAddRef)
				{
					hmenuShared.DangerousRelease();
				}
			}
		}

		/// <summary>
		///		Sets and displays status text about the in-place object in the container's frame window status line or in a pane in a status bar.
		/// </summary>
		/// <param name="pszStatusText">
		///		The status text to display. If pszStatusText is NULL, the status
		///		text is removed. The object cannot request that the status bar be hidden as part of its status text because only the
		///		frame window can perform this function.
		/// </param>
		internal static unsafe void SetStatusTextSB(this IShellBrowser @this, string pszStatusText)
		{
			fixed (char* statusText = pszStatusText)
			{
				@this.SetStatusTextSB((PCWSTR)statusText);
			}
		}

		/// <summary>
		///		Translates accelerator keystrokes intended for the container's frame while an object is in-place active. Processes the keystroke if it is intended for the container's frame.
		/// </summary>
		/// <param name="pmsg">
		///		The keystroke to translate, packaged in an MSG structure.
		/// </param>
		/// <param name="wID">
		///		The command identifier of the accelerator in the object's accelerator table to translate.
		/// </param>
		internal static unsafe void TranslateAcceleratorSB(this IShellBrowser @this, in MSG pmsg, ushort wID)
		{
			fixed (MSG* message = &pmsg)
			{
				@this.TranslateAcceleratorSB(message, wID);
			}
		}

		/// <summary>
		///		Requests that the container display a view of the specified file or folder.
		/// </summary>
		/// <param name="pidl">
		///		The item identifier list (PIDL) that specifies the selected folder in this instance of Explorer.
		/// </param>
		/// <param name="wFlags">A flag that determines how the contents of the explorer window should be browsed when navigating to the item.</param>
		internal static unsafe void BrowseObject(this IShellBrowser @this, in ITEMIDLIST pidl, uint wFlags)
		{
			fixed (ITEMIDLIST* itemIdList = &pidl)
			{
				@this.BrowseObject(itemIdList, wFlags);
			}
		}

		/// <summary>
		///		Retrieves the handle of one of the Microsoft Windows Explorer partner bars or panes or that of a control embedded in either.
		/// </summary>
		/// <param name="id">The identifier of the desired bar or pane.</param>
		/// <param name="phwnd">
		///		The handle of the partner bar or pane or that of the requested control. If the object identified by id is not yet loaded, 
		///		phwnd will be NULL until the object is successfully loaded.
		/// </param>
		internal static unsafe void GetControlWindow(this IShellBrowser @this, uint id, out HWND phwnd)
		{
			fixed (HWND* windowHandle = &phwnd)
			{
				@this.GetControlWindow(id, windowHandle);
			}
		}

		/// <summary>
		///		Provides the toolbar button structures and IDs that are to be shown in the common Explorer windows.
		/// </summary>
		/// <param name="lpButtons">
		///		A span of TBBUTTON structures that describe the buttons to add.
		/// </param>
		/// <param name="uFlags">
		///		Controls how the toolbar buttons are to be inserted into the toolbar and what their locations will be.
		/// </param>
		internal static unsafe void SetToolbarItems(this IShellBrowser @this, Span<TBBUTTON> lpButtons, uint uFlags)
		{
			fixed (TBBUTTON* buttons = &lpButtons.GetPinnableReference())
			{
				@this.SetToolbarItems(buttons, (uint)lpButtons.Length, uFlags);
			}
		}
	}
}
