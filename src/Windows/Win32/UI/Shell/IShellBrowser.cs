/*
 * Declares IShellBrowser, the interface that a shell view's host implements and the view calls
 * back into for menus, status text, toolbar, navigation and saved view state. Slots follow the
 * native vtable order, so members must not be reordered or removed. Members without PreserveSig
 * turn a failing HRESULT into an exception, and on a managed implementation a thrown exception
 * becomes the returned HRESULT.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Ole;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.Shell.Common;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32.UI.Shell
{
    // IOleWindow re-declared first, in vtable order.
    [Guid("000214E2-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IShellBrowser : IOleWindow
    {
        /// <summary>
        /// new hides the IOleWindow member so the call uses this interface's own first slot; phwnd
        /// receives the browser's window.
        /// </summary>
        new unsafe void GetWindow(
            HWND* phwnd);

        new void ContextSensitiveHelp(
            [In] BOOL fEnterMode);

        unsafe void InsertMenusSB(
            [In] HMENU hmenuShared,
            OLEMENUGROUPWIDTHS* lpMenuWidths);

        // holemenuRes is an HOLEMENU.
        void SetMenuSB(
            [In] HMENU hmenuShared,
            [In] nint holemenuRes,
            [In] HWND hwndActiveObject);

        void RemoveMenusSB(
            [In] HMENU hmenuShared);

        void SetStatusTextSB(
            [In] PCWSTR pszStatusText);

        void EnableModelessSB(
            [In] BOOL fEnable);

        // S_FALSE when the keystroke was not translated.
        [PreserveSig]
        unsafe HRESULT TranslateAcceleratorSB(
            [In] MSG* pmsg,
            [In] ushort wID);

        /// <summary>
        /// pidl is the target item, and wFlags are SBSP_ flags that choose a new or the same window
        /// and relative or absolute navigation.
        /// </summary>
        unsafe void BrowseObject(
            [In] ITEMIDLIST* pidl,
            [In] uint wFlags);

        void GetViewStateStream(
            [In] uint grfMode,
            [Out] out global::System.Runtime.InteropServices.ComTypes.IStream ppStrm);

        unsafe void GetControlWindow(
            [In] uint id,
            [Out] HWND* phwnd);

        /// <summary>
        /// id is an FCW_ control id, as in GetControlWindow; pret receives the control's reply to
        /// the message.
        /// </summary>
        unsafe void SendControlMsg(
            [In] uint id,
            [In] uint uMsg,
            [In] WPARAM wParam,
            [In] LPARAM lParam,
            [Out] LRESULT* pret);

        void QueryActiveShellView(
            [Out] out IShellView ppshv);

        void OnViewWindowActive(
            [In] IShellView pshv);

        unsafe void SetToolbarItems(
            [In] TBBUTTON* lpButtons,
            [In] uint nButtons,
            [In] uint uFlags);
    }
}
