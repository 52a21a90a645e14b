// The native types of the module's UI host. Each is an opaque block reached by pointer and offset:
// a *Host holds its *Imp at 0; an *Imp, *Block, *Slot or *Record holds GCHandles of managed objects;
// a StringToWchar holds a native wide string at 0.
internal struct AirlookManager { }
/// <summary>
/// These are empty, so only pointers to them carry a type. No field is ever read through the struct
/// itself, only by offset from the pointer.
/// </summary>
internal struct ApplicationMenuHost { }
internal struct ApplicationMenuImp { }
internal struct InfoCenterHost { }
internal struct InfoCenterImp { }
internal struct QuickAccessToolBarHost { }
internal struct QuickAccessToolBarImp { }
internal struct RibbonBarHost { }
internal struct RibbonBarImp { }
internal struct RibbonItemHost { }
internal struct StatusBarHost { }
internal struct StatusBarImp { }
internal struct ToolTipHost { }
internal struct ToolTipImp { }
internal struct VaultHost { }
internal struct vaultImp { }
internal struct ScopeBlock { }
internal struct ScopeRecord { }
internal struct ContextSlot { }
internal struct ContextRecord { }
internal struct ContextBlock { }
internal struct InstanceBlock { }
internal struct ThreadLocalSlot { }
internal struct ThreadLocalBlock { }
internal struct ModuleBlock { }
internal struct ProcessHandleBlock { }
/// <summary>
/// Like the rest, this is never built or copied by value in managed code.
/// </summary>
internal struct StringToWchar { }
