using System;
using System.CodeDom.Compiler;
using Windows.Win32.System.Com;
using Windows.Win32.System.SystemServices;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.Shell.PropertiesSystem;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal static class UI_Shell_IShellItemArray_Extensions
	{
		/// <summary>
		///		Binds to an object by means of the specified handler.
		/// </summary>
		/// <param name="pbc">
		///		A pointer to an IBindCtx interface on a bind context object. The actual requirements for this parameter depend on the
		///		Syntax and other properties of the members in the shell item array.
		/// </param>
		/// <param name="bhid">A BindHandler object identified by one of the BHID_* GUIDs.</param>
		/// <param name="riid">
		///		A reference to the desired interface ID to be returned in ppvOut. Typically, this is IID_IUnknown, but this parameter
		///		can be any IID that is supported by the handler.
		/// </param>
		/// <param name="ppvOut">
		///		When this method returns, contains the address of a pointer to the interface specified by riid and implemented by the
		///		handler. The implementing object is determined by the value of bhid.
		/// </param>
		internal static unsafe void BindToHandler(this IShellItemArray @this, IBindCtx pbc, in Guid bhid, in Guid riid, out object ppvOut)
		{
			fixed (Guid* interfaceId = &riid)
			{
				fixed (Guid* handlerId = &bhid)
				{
					@this.BindToHandler(pbc, handlerId, interfaceId, out ppvOut);
				}
			}
		}

		/// <summary>
		///		Gets the property store for the shell item array.
		/// </summary>
		/// <param name="flags">A combination of attribute values taken from the GETPROPERTYSTOREFLAGS enumeration.</param>
		/// <param name="riid">
		///		A reference to the IID of the requested interface. Valid values are: IID_IPropertyStore, IID_IPropertyStoreCache, and IID_IPropertyStoreFactory.
		/// </param>
		/// <param name="ppv">
		///		When this method returns, contains a pointer to the interface specified by riid. The interface can be IPropertyStore,
		///		IPropertyStoreCache, or IPropertyStoreFactory.
		/// </param>
		internal static unsafe void GetPropertyStore(this IShellItemArray @this, GETPROPERTYSTOREFLAGS flags, in Guid riid, out object ppv)
		{
			fixed (Guid* interfaceId = &riid)
			{
				@this.GetPropertyStore(flags, interfaceId, out ppv);
			}
		}

		/// <summary>
		///		Gets a property description list for the shell item array.
		/// </summary>
		/// <param name="keyType">
		///		A reference to the PROPERTYKEY that represents the property key for which property description should be retrieved.
		/// </param>
		/// <param name="riid">Must be IID_IPropertyDescriptionList.</param>
		/// <param name="ppv">When this method returns, contains the address of an IPropertyDescriptionList pointer to the requested interface.</param>
		internal static unsafe void GetPropertyDescriptionList(this IShellItemArray @this, in PROPERTYKEY keyType, in Guid riid, out object ppv)
		{
			fixed (Guid* interfaceId = &riid)
			{
				fixed (PROPERTYKEY* propertyKey = &keyType)
				{
					@this.GetPropertyDescriptionList(propertyKey, interfaceId, out ppv);
				}
			}
		}

		/// <summary>
		///		Gets the SFGAO attributes of the shell items in the shell item array.
		/// </summary>
		/// <param name="AttribFlags">The attribute flags used for the operation. Typically, SIATTRIBFLAGS_AND is used for this parameter.</param>
		/// <param name="sfgaoMask">
		///		A combination of one or more flags that specifies the SFGAO mask bits for which attributes are being requested.
		/// </param>
		/// <param name="psfgaoAttribs">
		///		When this method returns successfully, contains a combination of one or more of the SFGAO mask of values that represent
		///		the attributes of the shell items in the array.
		/// </param>
		internal static unsafe void GetAttributes(this IShellItemArray @this, SIATTRIBFLAGS AttribFlags, SFGAO_FLAGS sfgaoMask, out SFGAO_FLAGS psfgaoAttribs)
		{
			fixed (SFGAO_FLAGS* attributes = &psfgaoAttribs)
			{
				@this.GetAttributes(AttribFlags, sfgaoMask, attributes);
			}
		}

		/// <summary>
		///		Retrieves the number of shell items in the shell item array.
		/// </summary>
		/// <param name="pdwNumItems">When this method returns, contains the number of items in the shell item array.</param>
		internal static unsafe void GetCount(this IShellItemArray @this, out uint pdwNumItems)
		{
			fixed (uint* itemCount = &pdwNumItems)
			{
				@this.GetCount(itemCount);
			}
		}
	}
}
