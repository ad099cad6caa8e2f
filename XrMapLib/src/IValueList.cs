/*
 * Binds to a COM list of values added as string, integer or float and read back by int index in
 * any of those three forms. ValueListCollection groups such lists, and the map control's
 * GetFIDFromMousePoint returns one. The same-GUID coclass interface makes new ValueList() create
 * ValueListClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("732B89A1-AB33-49C6-A4C1-B609F5EA86CD")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IValueList
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void AddValueByString([In, MarshalAs(UnmanagedType.BStr)] string Value);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void AddValueByInteger([In] int Value);

	/// <summary>
	/// AddValueByFloat is the only adder with a second argument, the int Decimal, passed beside the
	/// double value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void AddValueByFloat([In] double Value, [In] int Decimal);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void Clear();

	/// <summary>
	/// The getters don't depend on how a value was added, so a value added as a string can be
	/// requested as a float; how it converts is left to the COM object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	double GetValueAsFloat([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	int GetValueAsInteger([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetValueAsString([In] int Index);
}

[ComImport]
[Guid("732B89A1-AB33-49C6-A4C1-B609F5EA86CD")]
[CoClass(typeof(ValueListClass))]
public interface ValueList : IValueList
{
}
