using System;
using System.CodeDom.Compiler;
using Windows.Win32.UI.Shell;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal static class UI_Shell_IShellWindows_Extensions
	{
		/// <summary>Registers an open window as a Shell window.</summary>
		/// <param name="pid">The HTML document object model's IDispatch pointer for the document itself, NOT for the window object.</param>
		/// <param name="hwnd">The handle of the shell instance's top-level window.</param>
		/// <param name="swClass">SWC_BROWSER registers a non-Explorer client such as WebBrowserOC. SWC_EXPLORER registers an Explorer window client.</param>
		/// <param name="plCookie">
		///		Receives a cookie that identifies the registered window.
		/// </param>
		internal static unsafe void Register(this IShellWindows @this, object pid, int hwnd, int swClass, out int plCookie)
		{
			fixed (int* cookie = &plCookie)
			{
				@this.Register(pid, hwnd, swClass, cookie);
			}
		}

		/// <summary>Notifies the Shell windows object of a pending registration.</summary>
		/// <param name="lThreadId">The ID of the caller's thread.</param>
		/// <param name="pvarloc">The CSIDL or file system path for the registration.</param>
		/// <param name="pvarlocRoot">The root CSIDL or file system path, or NULL if none.</param>
		/// <param name="swClass">The class of Shell window.</param>
		/// <param name="plCookie">The token of the pending registration. The caller may use this value later to revoke the registration.</param>
		/// <remarks>
		///		Call RegisterPending to register a Shell window that is in the process of being created. If the window has been
		///		created, Register should be used instead.
		///		<para>Note  Callers must pass in the same data to RegisterPending and FindWindowSW for the registration and find to succeed.</para>
		/// </remarks>
		internal static unsafe void RegisterPending(this IShellWindows @this, int lThreadId, in object pvarloc, in object pvarlocRoot, int swClass, out int plCookie)
		{
			fixed (int* cookie = &plCookie)
			{
				@this.RegisterPending(lThreadId, in pvarloc, in pvarlocRoot, swClass, cookie);
			}
		}

		/// <summary>
		///		Finds a window in the Shell windows collection and returns the window's handle and IDispatch interface.
		/// </summary>
		/// <param name="pvarLoc">The location of the window to find.</param>
		/// <param name="pvarLocRoot">The root location of the window, or an empty value if none.</param>
		/// <param name="swClass">The class of window (SWC) for which the client is searching.</param>
		/// <param name="phwnd">Receives the handle of the window that was found.</param>
		/// <param name="swfwOptions">Flags that indicate what window the client is looking for.</param>
		/// <remarks>
		///		Callers who distinguish roots by passing a non-NULL pvarLocRoot should always pass the same pvarLocRoot to Register*.
		/// </remarks>
		internal static unsafe object FindWindowSW(this IShellWindows @this, in object pvarLoc, in object pvarLocRoot, int swClass, out int phwnd, int swfwOptions)
		{
			fixed (int* windowHandle = &phwnd)
			{
				return @this.FindWindowSW(in pvarLoc, in pvarLocRoot, swClass, windowHandle, swfwOptions);
			}
		}
	}
}
