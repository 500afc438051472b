using System;
using System.CodeDom.Compiler;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.Shell.Common;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal static class UI_Shell_IShellFolder_Extensions
	{
		/// <summary>
		///		Translates the display name of a file object or a folder into an item identifier list.
		/// </summary>
		/// <param name="hwnd">The window handle to use as the owner window for any dialog boxes.</param>
		/// <param name="pbc">An optional bind context that controls the parsing operation. This parameter is normally set to NULL.</param>
		/// <param name="pszDisplayName">
		///		A null-terminated display name to be parsed, for instance a file system path such as "C:\WINNT".
		/// </param>
		/// <param name="pchEaten">
		///		Receives the number of characters of the display name that was successfully parsed.
		/// </param>
		/// <param name="ppidl">When this method returns, contains a pointer to the PIDL of the object. The PIDL returned (if any) is relative to this folder (the parent).</param>
		/// <param name="pdwAttributes">
		///		Receives the attributes of the object that was parsed.
		/// </param>
		internal static unsafe void ParseDisplayName(this IShellFolder @this, HWND hwnd, IBindCtx pbc, PWSTR pszDisplayName, ref uint pchEaten, out ITEMIDLIST* ppidl, ref uint pdwAttributes)
		{
			fixed (uint* attributes = &pdwAttributes)
			{
				fixed (ITEMIDLIST** itemIdList = &ppidl)
				{
					fixed (uint* eaten = &pchEaten)
					{
						@this.ParseDisplayName(hwnd, pbc, pszDisplayName, eaten, itemIdList, attributes);
					}
				}
			}
		}

		/// <summary>
		///		Retrieves a handler, typically the Shell folder object that implements IShellFolder for a particular item.
		/// </summary>
		internal static unsafe void BindToObject(this IShellFolder @this, in ITEMIDLIST pidl, IBindCtx pbc, in Guid riid, out object ppv)
		{
			fixed (Guid* interfaceId = &riid)
			{
				fixed (ITEMIDLIST* itemIdList = &pidl)
				{
					@this.BindToObject(itemIdList, pbc, interfaceId, out ppv);
				}
			}
		}

		/// <summary>
		///		Requests a pointer to an object's storage interface.
		/// </summary>
		internal static unsafe void BindToStorage(this IShellFolder @this, in ITEMIDLIST pidl, IBindCtx pbc, in Guid riid, out object ppv)
		{
			fixed (Guid* interfaceId = &riid)
			{
				fixed (ITEMIDLIST* itemIdList = &pidl)
				{
					@this.BindToStorage(itemIdList, pbc, interfaceId, out ppv);
				}
			}
		}

		/// <summary>
		///		Determines the relative order of two file objects or folders, given their item identifier lists.
		/// </summary>
		internal static unsafe void CompareIDs(this IShellFolder @this, LPARAM lParam, in ITEMIDLIST pidl1, in ITEMIDLIST pidl2)
		{
			fixed (ITEMIDLIST* second = &pidl2)
			{
				fixed (ITEMIDLIST* first = &pidl1)
				{
					@this.CompareIDs(lParam, first, second);
				}
			}
		}

		/// <summary>
		///		Requests an object that can be used to obtain information from or interact with a folder object.
		/// </summary>
		internal static unsafe void CreateViewObject(this IShellFolder @this, HWND hwndOwner, in Guid riid, out object ppv)
		{
			fixed (Guid* interfaceId = &riid)
			{
				@this.CreateViewObject(hwndOwner, interfaceId, out ppv);
			}
		}

		/// <summary>
		///		Gets the attributes of one or more file or folder objects contained in the object represented by IShellFolder.
		/// </summary>
		internal static unsafe void GetAttributesOf(this IShellFolder @this, uint cidl, ITEMIDLIST** apidl, ref uint rgfInOut)
		{
			fixed (uint* attributes = &rgfInOut)
			{
				@this.GetAttributesOf(cidl, apidl, attributes);
			}
		}

		/// <summary>
		///		Gets an object that can be used to carry out actions on the specified file objects or folders.
		/// </summary>
		internal static unsafe void GetUIObjectOf(this IShellFolder @this, HWND hwndOwner, uint cidl, ITEMIDLIST** apidl, in Guid riid, ref uint rgfReserved, out object ppv)
		{
			fixed (uint* reserved = &rgfReserved)
			{
				fixed (Guid* interfaceId = &riid)
				{
					@this.GetUIObjectOf(hwndOwner, cidl, apidl, interfaceId, reserved, out ppv);
				}
			}
		}

		/// <summary>
		///		Retrieves the display name for the specified file object or subfolder.
		/// </summary>
		internal static unsafe void GetDisplayNameOf(this IShellFolder @this, in ITEMIDLIST pidl, SHGDNF uFlags, out STRRET pName)
		{
			fixed (STRRET* name = &pName)
			{
				fixed (ITEMIDLIST* itemIdList = &pidl)
				{
					@this.GetDisplayNameOf(itemIdList, uFlags, name);
				}
			}
		}

		/// <summary>
		///		Sets the display name of a file object or subfolder, changing the item identifier in the process.
		/// </summary>
		internal static unsafe void SetNameOf(this IShellFolder @this, HWND hwnd, in ITEMIDLIST pidl, string pszName, SHGDNF uFlags, ITEMIDLIST** ppidlOut)
		{
			fixed (char* name = pszName)
			{
				fixed (ITEMIDLIST* itemIdList = &pidl)
				{
					@this.SetNameOf(hwnd, itemIdList, (PCWSTR)name, uFlags, ppidlOut);
				}
			}
		}
	}
}
