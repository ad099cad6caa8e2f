/*
 * Binds to a COM text legend element with the same margin and fill-to-client members as the other
 * legend elements. The same-GUID coclass interface makes new TextLegendElement() create
 * TextLegendElementClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("D186C349-0A9C-4C10-9A66-02034BB3956D")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ITextLegendElement
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	/// <summary>
	/// Width and height are separate flags, so either can be set without the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
}

[ComImport]
[Guid("D186C349-0A9C-4C10-9A66-02034BB3956D")]
[CoClass(typeof(TextLegendElementClass))]
public interface TextLegendElement : ITextLegendElement
{
}
