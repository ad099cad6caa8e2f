/*
 * Declares managed classes that stand for COM classes of a map library, so .NET code can create
 * them with new and call them through COM interop. Each class is marked ComImport with a Guid, so
 * constructing one makes the runtime create the COM object registered under that class identifier.
 * Each method is an extern whose body the runtime supplies by forwarding the call to that object.
 * Data moves between the classes only as COM interface pointers: coordinate lists are gathered
 * into collections, shapes and value lists go to editing, chart and file-handling objects, and
 * rows come back from tables. The wrappers hold no fields; all state lives in the COM objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace XrMapLib
{
    /// <summary>
    /// Construction needs the COM class with this Guid to be registered on the machine; if it is
    /// not, new throws a COMException. FCanCreate marks the class as creatable.
    /// ClassInterfaceType.None stops the runtime from building a class interface, so members are
    /// reached through the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("5DEEBAC7-7545-4FEC-9468-B35516F4489C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AttributeRowClass : IAttributeRow, AttributeRow
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no IL body; the runtime routes
        /// the call to the COM object's matching interface member. The marshaler turns the returned
        /// BSTR into a managed string, and the [In] Index is only copied into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValueAsString([In] int Index);
        
        /// <summary>
        /// No PreserveSig is applied, so the int arrives as the return value. A failing HRESULT
        /// from the server is raised as an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern int GetValueAsInteger([In] int Index);
        
        /// <summary>
        /// How a value that holds no number is turned into a double is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern double GetValueAsFloat([In] int Index);
        
        /// <summary>
        /// In a COM method signature, bool is marshalled as VARIANT_BOOL by default, so any nonzero
        /// value from the server arrives as true. Which data Load and Unload cover is held by the
        /// COM object, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern bool Load();
        
        /// <summary>
        /// Unload returns nothing, so a failure can only show up as an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Unload();
    }

    /// <summary>
    /// Rows are handed out as separate COM objects rather than copied into managed memory.
    /// </summary>
    [ComImport]
    [Guid("D3EB9A2A-FB89-4B85-8013-C0EF9D332389")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AttributeTableClass : IAttributeTable, AttributeTable
    {
        /// <summary>
        /// FID is passed as a plain int. The returned interface pointer is wrapped in a runtime
        /// callable wrapper typed AttributeRow, whose value getters can then be called. A null
        /// pointer from the server comes back as null, so check the result before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AttributeRow GetRow([In] int FID);
    }

    /// <summary>
    /// The legend is linked to a chart layer through SetChartLayer, which takes a ChartLayer object
    /// built elsewhere.
    /// </summary>
    [ComImport]
    [Guid("CC2DCCAF-53BA-4489-ADDB-113DAC1F9942")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BubbleChartLegendElementClass : IBubbleChartLegendElement, BubbleChartLegendElement
    {
        /// <summary>
        /// Arguments run clockwise from Top. All four are int, so swapping two still compiles and
        /// the mistake only shows when the legend is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

        /// <summary>
        /// Each flag is its own bool, so a call such as (true, false) sends different values for
        /// width and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

        /// <summary>
        /// The layer crosses as an interface pointer, and a null managed reference is passed as a
        /// null pointer. What the legend does with either is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void SetChartLayer([In, MarshalAs(UnmanagedType.Interface)] ChartLayer pLayer);
    }

    /// <summary>
    /// Data reaches the layer through a definition, per-feature rows and Rebuild. This wrapper
    /// enforces no order between these calls; each one is forwarded unchanged.
    /// </summary>
    [ComImport]
    [Guid("3B67CF66-039D-4792-81B0-71E89645FA28")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ChartLayerClass : IChartLayer, ChartLayer
    {
        /// <summary>
        /// The parameter is typed as the interface IChartDefine rather than a class, so any object
        /// implementing it can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern bool SetChartDefine([In, MarshalAs(UnmanagedType.Interface)] IChartDefine pDefine);

        /// <summary>
        /// Each row pairs an FID with an X, Y position and a ValueListCollection of values. The
        /// doubles are copied by value. The collection goes across as a pointer to the same COM
        /// object, not as a copy made by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool AddChartRow([In] int FID, [In] double X, [In] double Y, [In, MarshalAs(UnmanagedType.Interface)] ValueListCollection pValues);

        /// <summary>
        /// Rebuild takes no arguments, so it can only act on state the COM object already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Rebuild();
    }

    /// <summary>
    /// A series entry combines a string alias with a fill symbol and a line symbol.
    /// </summary>
    [ComImport]
    [Guid("C1C134D2-C127-4888-A169-8A87A5B0D944")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ChartSeriesClass : IChartSeries, ChartSeries
    {
        /// <summary>
        /// Alias is marshalled as a BSTR for the length of the call. Each symbol crosses as an
        /// interface pointer, and a null reference becomes a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string Alias, [In, MarshalAs(UnmanagedType.Interface)] FillSymbol pFillSymbol, [In, MarshalAs(UnmanagedType.Interface)] LineSymbol pLineSymbol);
    }

    [ComImport]
    [Guid("44EFD210-0E54-4543-8C19-19964CFAF590")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CircleGraphicElementClass : ICircleGraphicElement, CircleGraphicElement
    {
        /// <summary>
        /// Reading the centre returns a Coord object, while SetCenter takes X and Y as two doubles,
        /// so the two directions use different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord GetCenter();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void SetCenter([In] double X, [In] double Y);
    }

    /// <summary>
    /// Points go in as two doubles and come back out as Coord objects by int index.
    /// </summary>
    [ComImport]
    [Guid("EBCCE2A9-282D-42FD-8BB0-C03CD2915801")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoordListClass : ICoordList, CoordList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Add([In] double X, [In] double Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Clear();

        /// <summary>
        /// How Index is counted, and what an out-of-range index returns, is decided by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord Get([In] int Index);
    }

    /// <summary>
    /// Groups CoordList objects. EsriShpFileHandlerClass.AddMultiPart takes this type where a shape
    /// has more than one part.
    /// </summary>
    [ComImport]
    [Guid("7A964C5A-1F6A-417C-BC11-37EDB2B3574F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoordListCollectionClass : ICoordListCollection, CoordListCollection
    {
        /// <summary>
        /// The parameter shares its name with its type, CoordList, which C# allows. The list is
        /// passed as a pointer to the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CoordList CoordList);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CoordList Get([In] int Index);
    }

    /// <summary>
    /// This is the largest class in the file. It covers the target layer, per-layer snap settings,
    /// undo and redo, sketch state and row edits. Layers are named by strings and rows by int FID.
    /// </summary>
    [ComImport]
    [Guid("2797E423-32D9-4882-9E8D-C169943003DA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EditClass : IEdit, Edit
    {
        /// <summary>
        /// ShapeType crosses as the enum's integer value. ComAliasName only records the
        /// type-library alias XrShapeTypeEnum in the metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern bool AddNewRowByMouse([In, ComAliasName("XrMapLib.XrShapeTypeEnum")] XrShapeTypeEnum ShapeType, [In] int FID);

        /// <summary>
        /// The bool is the server's answer for the given name. Rules for matching names, such as
        /// case, are decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool SetTargetLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Undo();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Redo();

        /// <summary>
        /// AddSnapLayer, RemoveSnapLayer, IsSnapLayer and RemoveAllSnapLayers all address the
        /// server's snap layers by layer name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern bool AddSnapLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void RemoveSnapLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern bool IsSnapLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName);

        /// <summary>
        /// Vertex and edge snapping are set per layer, and each has its own getter:
        /// IsVertexSnapEnable and IsEdgeSnapEnable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void SetVertexSnapEnable([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool bEnable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void SetEdgeSnapEnable([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool bEnable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern bool IsVertexSnapEnable([In, MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern bool IsEdgeSnapEnable([In, MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void RemoveAllSnapLayers();

        /// <summary>
        /// Returns a ValueList interface, not a managed array, so its items are read through
        /// further COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ValueList GetSelectedRows();

        /// <summary>
        /// The managed side keeps no sketch flag; the only way to learn whether a sketch is under
        /// way is to call IsSketching.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void CancelSketch();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern bool IsSketching();

        /// <summary>
        /// Value is a BSTR for every field, so the caller must format numbers as text before
        /// passing them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern bool ModifyAttribute([In] int FID, [In] int FieldIndex, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Unlike the other string parameters here, LayerName carries no [In]. A string passed by
        /// value is still only copied into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern bool IsLayerEdited([MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void ClearEditState([MarshalAs(UnmanagedType.BStr)] string LayerName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void ClearEditHistory();

        /// <summary>
        /// RemoveRow and AddRow both report their outcome as a bool. AddRow takes the shape as a
        /// GraphicElement interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern bool RemoveRow([In] int FID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern bool AddRow([In] int FID, [In, MarshalAs(UnmanagedType.Interface)] GraphicElement pGeometry);
    }

    /// <summary>
    /// Offers the same centre calls as CircleGraphicElementClass, but with DispIds 1 and 2 instead
    /// of 4 and 5, so the identifiers are not interchangeable between the two.
    /// </summary>
    [ComImport]
    [Guid("7FED78CC-7A0D-429F-BE82-099E93A3599B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EllipseGraphicElementClass : IEllipseGraphicElement, EllipseGraphicElement
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord GetCenter();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void SetCenter([In] double X, [In] double Y);
    }

    /// <summary>
    /// Takes shapes of three kinds, each with a ValueList of attributes: multi-part, single-part
    /// and point. Close is a separate call that returns nothing.
    /// </summary>
    [ComImport]
    [Guid("8A956653-611E-4D5A-97D3-B2FC69192BBA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EsriShpFileHandlerClass : IEsriShpFileHandler, EsriShpFileHandler
    {
        /// <summary>
        /// Coordinates go as a CoordListCollection here and as a single CoordList in AddSinglePart;
        /// AddPoint takes bare X and Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern bool AddMultiPart([In, MarshalAs(UnmanagedType.Interface)] CoordListCollection Coords, [In, MarshalAs(UnmanagedType.Interface)] ValueList Attributes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool AddSinglePart([In, MarshalAs(UnmanagedType.Interface)] CoordList Coords, [In, MarshalAs(UnmanagedType.Interface)] ValueList Attributes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern bool AddPoint([In] double X, [In] double Y, [In, MarshalAs(UnmanagedType.Interface)] ValueList Attributes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Close();
    }

    /// <summary>
    /// Run returns a bool, while Stop and WaitForComplete return nothing.
    /// </summary>
    [ComImport]
    [Guid("3B84A9EE-820A-4138-86FE-DCE381F3432D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExtensionClass : IExtension, Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern bool Run();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Stop();

        /// <summary>
        /// Like every call here, this is synchronous: the calling thread waits until the COM call
        /// returns, and the wrapper adds no timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void WaitForComplete();
    }

    /// <summary>
    /// CreateExtension hands back objects through the Extension interface, which ExtensionClass
    /// implements.
    /// </summary>
    [ComImport]
    [Guid("C65FFCBE-9F44-4A5D-AE53-A1C2B599FC68")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExtensionsClass : IExtensions, Extensions
    {
        /// <summary>
        /// Both strings are passed as BSTRs. ProgID takes the form of a COM programmatic
        /// identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern bool Register([In, MarshalAs(UnmanagedType.BStr)] string ExtensionName, [In, MarshalAs(UnmanagedType.BStr)] string ProgID);

        /// <summary>
        /// The result is wrapped as Extension, and a null pointer from the server becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Extension CreateExtension([In, MarshalAs(UnmanagedType.BStr)] string ID, [In, MarshalAs(UnmanagedType.BStr)] string ExtensionName);
    }

    [ComImport]
    [Guid("E613E448-4B2B-4576-B1FF-0A0C3D212D53")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExtentClass : IExtent, Extent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern bool IsInvalid();
    }

    /// <summary>
    /// Reads field metadata by int index: type, name, width and decimal count. GetFieldIndex does
    /// the reverse lookup from name to index.
    /// </summary>
    [ComImport]
    [Guid("EFE838D3-2B3D-49EA-97D2-22B7809E3A32")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FieldSetClass : IFieldSet, FieldSet
    {
        /// <summary>
        /// The enum crosses as its integer value. ComAliasName ties it to XrFieldTypeEnum in the
        /// type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: ComAliasName("XrMapLib.XrFieldTypeEnum")]
        public virtual extern XrFieldTypeEnum GetFieldType([In] int FieldIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldName([In] int FieldIndex);

        /// <summary>
        /// What comes back for an unknown name is decided by the COM object, so check the result
        /// before using it as an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern int GetFieldIndex([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern int GetFieldWidth([In] int FieldIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern int GetFieldDecimal([In] int FieldIndex);
    }

    /// <summary>
    /// Fields are added one at a time with a width, and a float field also gets Decima. Each add
    /// reports its outcome as a bool.
    /// </summary>
    [ComImport]
    [Guid("0605E9D3-8C77-4825-947F-BDEB7484C31F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FieldSetDefineClass : IFieldSetDefine, FieldSetDefine
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool AddStringField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Width);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern bool AddIntegerField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Width);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern bool AddFloatField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Width, [In] int Decima);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldName([In] int FieldIndex);
    }

    /// <summary>
    /// Converts a shape to and from SpatialOperator, and exposes a raw handle to it.
    /// </summary>
    [ComImport]
    [Guid("018ADF25-0EE5-443D-A3F9-212E051B9E24")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GraphicElementClass : IGraphicElement, GraphicElement
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpatialOperator ToSpatialOperator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern bool FromSpatialOperator([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pGeometry);

        /// <summary>
        /// OLE_HANDLE is a 32-bit handle type, so the int is a handle value for native data, not an
        /// object the garbage collector tracks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int GetElementAsRawType();
    }
}
