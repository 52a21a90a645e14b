// The native types of the module's CAD-model part. Each is an opaque block that the code reaches by
// pointer and offset, so only its name is declared here.
internal struct Prop_Part_Base { }
/// <summary>
/// C# gives an empty struct a size of 1, so sizeof says nothing about these blocks; the host
/// allocates each one with an explicit byte count.
/// </summary>
internal struct Prop_Model_Base { }
internal struct Prop_Model_Revit { }
internal struct Prop_Object_Base { }
internal struct Part_Material_Base { }
internal struct Part_Material_CFD { }
internal struct Part_SurfaceProps_CFD { }
internal struct Scene_Props_WF { }
internal struct Unitsys_Props_Base { }
internal struct Topo_Body_Base { }
internal struct Cad_Property_Manager_Base { }
internal struct Cad_Model_Configs { }
internal struct Cad_TagGroupManager { }
internal struct CadTaggedEntity { internal struct _tagIO { } }
internal struct CadTagGroup { internal struct _tagIO { } }
internal struct _tagDsPushInSignal { }
internal struct _iobuf { }
internal struct tagVARIANT { }
/// <summary>
/// HWND__, like the other Win32 names here, is only a pointer target; the host casts plain numbers
/// to HWND__* to pass handles.
/// </summary>
internal struct HWND__ { }
internal struct HDC__ { }
internal struct HKEY__ { }
internal struct tagRECT { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _GUID { }
internal struct _EXCEPTION_POINTERS { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _s__ThrowInfo { }
internal struct _WIN32_FIND_DATAW { }
internal struct _wfinddata64i32_t { }
internal struct _stat64i32 { }
internal struct GcRoot { }

/// <summary>
/// The host passes these to GetModelAttribute. Implicit C# numbering from 0 makes
/// ATT_MODEL_VIEW_MTX 0 and ATT_MODEL_ID 9, so inserting or reordering members changes the values
/// the module receives.
/// </summary>
internal enum ATT_MODEL_ID
{
    ATT_MODEL_VIEW_MTX, ATT_MODEL_LIGHT_DIR, ATT_MODEL_UP_VECTOR, ATT_MODEL_SCALE, ATT_MODEL_ORIGIN,
    ATT_MODEL_EXTENT, ATT_MODEL_CENTER, ATT_MODEL_UNIT_SYSTEM, ATT_MODEL_EXT_APP, ATT_MODEL_ID
}
/// <summary>
/// Numbered the same way, from ATT_PART_PHYS = 0 to ATT_PART_SCORSMODEL_DIR = 6; the host passes
/// them to GetPartAttribute and GetPartScalarAttribute.
/// </summary>
internal enum ATT_PART_ID
{
    ATT_PART_PHYS, ATT_PART_AMBTEMP, ATT_PART_PRESSURE, ATT_PART_MAGNX, ATT_PART_GRADIO,
    ATT_PART_SCORSMODEL, ATT_PART_SCORSMODEL_DIR
}
internal enum ATT_CADAPP_ID { ATT_CADAPP_ID_PATH }
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

namespace std
{
    // Vectors are 12-byte {first, last, end} blocks, iterators 4-byte pointers, allocators empty.
    internal struct _Container_base0 { }
    internal struct _Container_base12 { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Exception_ptr { }
    internal struct exception { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    /// <summary>
    /// Declared empty, so the host addresses a signal vector only as 12 bytes inside another block,
    /// such as at byte 3076 of a configuration.
    /// </summary>
    internal struct SignalVector { }
    internal struct SignalIterator { }
    internal struct SignalConstIterator { }
    internal struct SignalAllocator { }
    internal struct SignalVectorVal { }
    internal struct EntityVector { }
    internal struct EntityIterator { }
    internal struct EntityConstIterator { }
    internal struct EntityAllocator { }
    internal struct EntityVectorVal { }
    internal struct GroupVector { }
    internal struct GroupIterator { }
    internal struct GroupConstIterator { }
    internal struct GroupAllocator { }
    internal struct GroupVectorVal { }
    internal struct PartVector { }
    internal struct PartIterator { }
    internal struct PartConstIterator { }
    internal struct PartAllocator { }
    internal struct PartVectorVal { }
    internal struct HandleVector { }
    internal struct HandleIterator { }
    internal struct HandleConstIterator { }
    internal struct HandleAllocator { }
    internal struct HandleVectorVal { }
    internal struct MaterialVector { }
    internal struct MaterialIterator { }
    internal struct MaterialConstIterator { }
    internal struct MaterialAllocator { }
}

namespace ATL
{
    internal struct CComBSTR { }
    internal struct CComVariant { }
    internal struct CHandle { }
    internal struct CRegKey { }
    internal struct CAtlException { }
    internal struct CComCriticalSection { }
    internal struct CAtlReleaseManagedClassFactories { }
}

namespace CppImplementationDetails
{
    internal struct ModuleInfo { }
    internal struct ModuleTable { }
    /// <summary>
    /// Sixteen fixed floats make 64 bytes, the size of the block the host allocates for a view
    /// matrix; m[0] and m[15] are its first and last elements.
    /// </summary>
    internal unsafe struct Matrix4x4 { internal fixed float m[16]; }
    /// <summary>
    /// 125 fixed chars occupy 250 bytes.
    /// </summary>
    internal unsafe struct TagName { internal fixed char name[125]; }
}
