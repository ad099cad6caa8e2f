/*
 * Declares a dual COM interface for editing. Layers are named by BSTR strings and rows by integer
 * FID. It groups targeting a layer, adding rows by mouse or from a GraphicElement, removing rows,
 * changing an attribute field by index, undo and redo, and a per-layer set of snap layers with
 * separate vertex and edge switches. Sketch state and per-layer edit state can be queried and
 * cleared. The Edit interface shares its Guid and names EditClass for activation. In a ComImport
 * dual interface, member order fixes the native vtable slots, so reordering or inserting members
 * here would route calls to the wrong native method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("FE999670-9FE6-422A-8254-1E3187253F31")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IEdit
{
	/// <summary>
	/// ShapeType travels as the integer of XrShapeTypeEnum, and the FID is supplied by the caller
	/// rather than returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool AddNewRowByMouse([In][ComAliasName("XrMapLib.XrShapeTypeEnum")] XrShapeTypeEnum ShapeType, [In] int FID);

	/// <summary>
	/// The bool result reports the native outcome, whereas a failing HRESULT is raised as an
	/// exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool SetTargetLayer([In][MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Undo();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void Redo();

	/// <summary>
	/// Snap settings are keyed by layer name. AddSnapLayer, RemoveSnapLayer, IsSnapLayer and the
	/// vertex and edge calls all take the same BSTR name.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	bool AddSnapLayer([In][MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	void RemoveSnapLayer([In][MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	bool IsSnapLayer([In][MarshalAs(UnmanagedType.BStr)] string LayerName);

	/// <summary>
	/// Vertex and edge snapping have separate setters and getters, so one can be enabled without
	/// the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	void SetVertexSnapEnable([In][MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool bEnable);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	void SetEdgeSnapEnable([In][MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool bEnable);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(10)]
	bool IsVertexSnapEnable([In][MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(11)]
	bool IsEdgeSnapEnable([In][MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	void RemoveAllSnapLayers();

	/// <summary>
	/// Selected rows come back as a ValueList interface, the same type
	/// GraphicLayerClass.GetAllElements returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(13)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ValueList GetSelectedRows();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(15)]
	void CancelSketch();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(16)]
	bool IsSketching();

	/// <summary>
	/// The field is chosen by integer index, and the new value is always passed as a string,
	/// whatever the field's type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	bool ModifyAttribute([In] int FID, [In] int FieldIndex, [In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// IsLayerEdited and ClearEditState operate per layer, while ClearEditHistory takes no layer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(18)]
	bool IsLayerEdited([MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(19)]
	void ClearEditState([MarshalAs(UnmanagedType.BStr)] string LayerName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(20)]
	void ClearEditHistory();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(21)]
	bool RemoveRow([In] int FID);

	/// <summary>
	/// A row is added by caller-chosen FID with a GraphicElement geometry, the same element type
	/// GraphicLayerClass stores.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(22)]
	bool AddRow([In] int FID, [In][MarshalAs(UnmanagedType.Interface)] GraphicElement pGeometry);
}

[ComImport]
[Guid("FE999670-9FE6-422A-8254-1E3187253F31")]
[CoClass(typeof(EditClass))]
public interface Edit : IEdit
{
}
