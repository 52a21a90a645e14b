/*
 * Keeps WPF ribbon-framework and Vault client objects behind raw memory blocks so that
 * pointer-based callers can drive the application menu, info center, quick access toolbar, status
 * bar, tooltip, ribbon bar and Vault access. Each feature has an 8-byte host whose first slot
 * points at an imp block. Each imp slot is either a GCHandle, stored as an IntPtr, that keeps one
 * managed object reachable, or a pointer to an unmanaged UTF-16 string. Singleton hosts sit in
 * static *Instance fields, built by Create* methods and torn down by Destroy* methods. Wrappers
 * read the host's imp pointer and forward to *Impl methods, most of which act on the static
 * ComponentManager rather than on the imp. The manager block holds the directory used for the
 * quick-access state file and the file DeleteVaultSettings removes, so it must exist and have its
 * path before those run; ReadScreenDpi sets the values that ribbon resizing divides by.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocation entry point for every host and imp block in this class. The size is in bytes, for
    /// example 8 for a host that holds one pointer. Every block obtained here is later handed to
    /// delete.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint="new64", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* @new(ulong size);
    /// <summary>
    /// The size argument counts wide characters, not bytes. SetAirlookManagerPath passes 1024,
    /// which is the length of one 2048-byte manager field.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint="wcscpy_s64", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int wcscpy_s(char* destination, ulong size, char* source);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint="RegCreateKeyExW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int RegCreateKeyExW(HKEY__* key, char* subKey, uint reserved, char* className, uint options, uint access, _SECURITY_ATTRIBUTES* securityAttributes, HKEY__** result, uint* disposition);
    /// <summary>
    /// ReleaseDC, GetDeviceCaps, GetDesktopWindow and GetDC serve ReadScreenDpi. A DC obtained from
    /// GetDC is returned with ReleaseDC for the same window.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="ReleaseDC", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ReleaseDC(HWND__* window, HDC__* dc);
    [System.Runtime.InteropServices.DllImport("GDI32.dll", EntryPoint="GetDeviceCaps", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int GetDeviceCaps(HDC__* dc, int index);
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="GetDesktopWindow", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static HWND__* GetDesktopWindow();
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="GetDC", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static HDC__* GetDC(HWND__* window);
    /// <summary>
    /// MoveWindow and GetClientRect serve ResizeRibbonBarImpl. A nonzero repaint argument asks for
    /// the moved window to be redrawn.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="MoveWindow", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int MoveWindow(HWND__* window, int x, int y, int width, int height, int repaint);
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="GetClientRect", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int GetClientRect(HWND__* window, tagRECT* rect);

    /// <summary>
    /// A StringToWchar is one 8-byte slot that holds either 0 or the address of a buffer from
    /// Marshal.StringToHGlobalUni (see SetStringToWchar). This method returns that raw address, so
    /// the pointer stays valid only until the slot is set again.
    /// </summary>
    internal unsafe static char* GetWideString(
        StringToWchar* value) {
        return (char*)((long*)(value))[0];
    }

    /// <summary>
    /// Builds the manager singleton at most once. While AirlookManagerInstance is non-null, further
    /// calls return without allocating.
    /// </summary>
    internal unsafe static void CreateAirlookManager() {
        if ((AirlookManagerInstance == null)) {
            // The 20488 bytes are ten 2048-byte text fields (20480 bytes) plus one trailing 8-byte
            // value.
            AirlookManager* manager = ((AirlookManager*)(@new(20488)));
            // owned stays false only when the constructor throws, and that is the one case in
            // which the finally block frees the allocation. On success the block passes to the
            // static field. The same guard pattern recurs in every Create* and Construct*Host
            // method below.
            bool owned = false;
            AirlookManager* result;
            try {
                result = ConstructAirlookManager(manager);
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(manager));
                }
            }
            AirlookManagerInstance = result;
        }
    }

    /// <summary>
    /// Can be called repeatedly. The null check skips delete, and the field is reset in either
    /// case, so a later CreateAirlookManager builds a fresh block.
    /// </summary>
    internal unsafe static void DestroyAirlookManager() {
        if ((AirlookManagerInstance != null)) {
            delete((void*)(AirlookManagerInstance));
        }
        AirlookManagerInstance = null;
    }

    /// <summary>
    /// Returns null before CreateAirlookManager or after DestroyAirlookManager. The path builders
    /// in LoadQuickAccessStateImpl, SaveQuickAccessStateImpl and DeleteVaultSettings pass this
    /// result straight to GetAirlookManagerPath, so the manager has to exist by then.
    /// </summary>
    internal unsafe static AirlookManager* GetAirlookManager() {
        return AirlookManagerInstance;
    }

    /// <summary>
    /// Copies into field 0 at offset 0. With a limit of 1024 wide characters including the
    /// terminator, a path can hold at most 1023 characters.
    /// </summary>
    internal unsafe static void SetAirlookManagerPath(
        AirlookManager* manager, 
         char* path) {
        wcscpy_s(((char*)(manager)), 1024, path);
    }

    /// <summary>
    /// Returns field 0 itself, not a copy. Callers wrap it in new string, which reads up to the
    /// first NUL, and writes through the pointer change the manager directly.
    /// </summary>
    internal unsafe static char* GetAirlookManagerPath(
        AirlookManager* manager) {
        return ((char*)(manager));
    }

    internal unsafe static void SetAirlookManagerText(
        AirlookManager* manager, 
         char* text) {
    }

    /// <summary>
    /// Only the first character of each field is cleared, which is enough for NUL-terminated reads
    /// to see every field as empty. The remaining bytes of each field stay as allocated.
    /// </summary>
    internal unsafe static AirlookManager* ConstructAirlookManager(
        AirlookManager* manager) {
        // Field k starts at byte k*2048. For example, k=9 starts at 18432, and the trailing long
        // after the tenth field sits at 20480.
        for (int field = 0; (field < 10); field = (field + 1)) {
            *((char*)(((long)(manager)) + (field * 2048))) = '\0';
        }
        *((long*)(((long)(manager)) + 20480)) = 0;
        return manager;
    }

    internal unsafe static void DestructAirlookManager(
        AirlookManager* manager) {
    }

    /// <summary>
    /// The manager argument is not read. The handle goes straight to the static
    /// ComponentManager.ApplicationWindow, which every ComponentManager-based component here
    /// shares.
    /// </summary>
    internal unsafe static void SetApplicationWindow(
        AirlookManager* manager, 
        HWND__* window)
{
        Autodesk.Windows.ComponentManager.ApplicationWindow = (System.IntPtr)((void*)(window));
}

    /// <summary>
    /// Reads back the same static property, so the result reflects whatever was last assigned,
    /// whether here or by any other caller.
    /// </summary>
    internal unsafe static HWND__* GetApplicationWindow(
        AirlookManager* manager)
{
        System.IntPtr window = Autodesk.Windows.ComponentManager.ApplicationWindow;
        return (HWND__*)((void*)(window));
}

    /// <summary>
    /// Probes WPF by constructing a System.Windows.Window. Any exception from that constructor,
    /// such as WPF's requirement for an STA thread, yields false. The probe window is never shown.
    /// </summary>
    internal unsafe static bool IsWpfAvailable(
        AirlookManager* manager) {
        try {
            new System.Windows.Window().ShowActivated = false;
            return true;
        }
        catch (System.Exception) {
            return false;
        }
    }

    /// <summary>
    /// Copies characters up to the first NUL. Under the string(char*) constructor, a null pointer
    /// yields an empty string rather than an exception.
    /// </summary>
    internal unsafe static string WcharToString(
        char* value)
{
        return new string(value);
}

    /// <summary>
    /// In-place variant of CreateApplicationMenuHost for a host block the caller already owns. Slot
    /// 0 is zeroed first, so if building the imp throws, the host never holds a stale pointer. A
    /// one-byte imp is enough because ConstructApplicationMenuImp stores nothing in it.
    /// </summary>
    internal unsafe static ApplicationMenuHost* ConstructApplicationMenuHost(
        ApplicationMenuHost* host) {
        *((long*)(host)) = 0;
        ApplicationMenuImp* imp = ((ApplicationMenuImp*)(@new(1)));
        bool owned = false;
        ApplicationMenuImp* result;
        try {
            if ((imp != null)) {
                result = ConstructApplicationMenuImp(imp);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
    }

    /// <summary>
    /// Runs the imp's destructor before freeing the imp, then clears slot 0. After that the host
    /// reads as empty and the guarded wrappers become no-ops. The host block itself stays with the
    /// caller.
    /// </summary>
    internal unsafe static void DestructApplicationMenuHost(
        ApplicationMenuHost* host) {
        ApplicationMenuImp* imp = (ApplicationMenuImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructApplicationMenuImp(imp);
            delete((void*)(imp));
        }
        *((long*)(host)) = 0;
    }

    internal unsafe static void CreateApplicationMenuHost() {
        if ((ApplicationMenuHostInstance == null)) {
            ApplicationMenuHost* host = ((ApplicationMenuHost*)(@new(8)));
            bool owned = false;
            ApplicationMenuHost* result;
            try {
                if ((host != null)) {
                    *((long*)(host)) = 0;
                    ApplicationMenuImp* imp = ((ApplicationMenuImp*)(@new(1)));
                    bool impOwned = false;
                    ApplicationMenuImp* impResult;
                    try {
                        if ((imp != null)) {
                            impResult = ConstructApplicationMenuImp(imp);
                        }
                        else {
                            impResult = null;
                        }
                        impOwned = true;
                    }
                    finally {
                        if (!impOwned) {
                            delete((void*)(imp));
                        }
                    }
                    *((long*)(host)) = (long)(impResult);
                    result = host;
                }
                else {
                    result = null;
                }
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(host));
                }
            }
            // A null host from @new leaves the field null, so the next call tries again.
            ApplicationMenuHostInstance = result;
        }
    }

    /// <summary>
    /// Tears down in reverse order of creation: imp destructor, imp block, then host block. Slot 0
    /// is cleared before the host goes to delete.
    /// </summary>
    internal unsafe static void DestroyApplicationMenuHost() {
        ApplicationMenuHost* host = ApplicationMenuHostInstance;
        if ((host != null)) {
            ApplicationMenuImp* imp = (ApplicationMenuImp*)((long*)(host))[0];
            if ((imp != null)) {
                DestructApplicationMenuImp(imp);
                delete((void*)(imp));
            }
            *((long*)(host)) = 0;
            delete((void*)(host));
        }
        ApplicationMenuHostInstance = null;
    }

    /// <summary>
    /// Null before CreateApplicationMenuHost or after DestroyApplicationMenuHost. The wrappers
    /// below dereference the host without checking it, so callers need a non-null host.
    /// </summary>
    internal unsafe static ApplicationMenuHost* GetApplicationMenuHost() {
        return ApplicationMenuHostInstance;
    }

    internal unsafe static void CustomizeApplicationMenu(
        ApplicationMenuHost* host) {
        // Every wrapper of this shape reads slot 0 as an unsigned 64-bit value and calls the Impl
        // method only when that value is nonzero. A host whose imp allocation came back null
        // therefore does nothing, but the host pointer itself must be valid.
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            CustomizeApplicationMenuImpl((ApplicationMenuImp*)imp);
        }
    }

    internal unsafe static void HideApplicationMenu(
        ApplicationMenuHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            HideApplicationMenuImpl((ApplicationMenuImp*)imp);
        }
    }

    internal unsafe static void LoadApplicationMenu(
        ApplicationMenuHost* host, 
         char* pszFile) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            LoadApplicationMenuImpl((ApplicationMenuImp*)imp, pszFile);
        }
    }

    internal unsafe static void AddRecentDocument(
        ApplicationMenuHost* host, 
         char* pszFile) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            AddRecentDocumentImpl((ApplicationMenuImp*)imp, pszFile);
        }
    }

    internal unsafe static void ClearRecentDocuments(
        ApplicationMenuHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            ClearRecentDocumentsImpl((ApplicationMenuImp*)imp);
        }
    }

    internal unsafe static ApplicationMenuImp* ConstructApplicationMenuImp(
        ApplicationMenuImp* imp) {
        return imp;
    }

    internal unsafe static void DestructApplicationMenuImp(
        ApplicationMenuImp* imp) {
    }

    /// <summary>
    /// Acts on the static ComponentManager.ApplicationMenu, and the imp argument is not read. It
    /// hides the recent-documents and open-documents buttons and the document view toggle, then
    /// relabels the exit button.
    /// </summary>
    internal unsafe static void CustomizeApplicationMenuImpl(
        ApplicationMenuImp* imp) {
        Autodesk.Windows.ApplicationMenu menu = Autodesk.Windows.ComponentManager.ApplicationMenu;
        ((Autodesk.Windows.RibbonItem)(menu.RecentDocumentsButton)).IsVisible = false;
        ((Autodesk.Windows.RibbonItem)(menu.OpenDocumentsButton)).IsVisible = false;
        menu.IsDocumentViewButtonVisible = false;
        ((Autodesk.Windows.RibbonItem)(menu.ExitButton)).Text = "Exit Simulation CFD";
    }

    /// <summary>
    /// Hides everything CustomizeApplicationMenuImpl hides, plus the options and exit buttons and
    /// the group-by toggle. It then shrinks the placement rectangle to 0,0,0,0.
    /// </summary>
    internal unsafe static void HideApplicationMenuImpl(
        ApplicationMenuImp* imp) {
        Autodesk.Windows.ApplicationMenu menu = Autodesk.Windows.ComponentManager.ApplicationMenu;
        ((Autodesk.Windows.RibbonItem)(menu.RecentDocumentsButton)).IsVisible = false;
        ((Autodesk.Windows.RibbonItem)(menu.OpenDocumentsButton)).IsVisible = false;
        ((Autodesk.Windows.RibbonItem)(menu.OptionsButton)).IsVisible = false;
        ((Autodesk.Windows.RibbonItem)(menu.ExitButton)).IsVisible = false;
        menu.IsDocumentViewButtonVisible = false;
        menu.IsDocumentGroupByButtonVisible = false;
        // System.Windows.Rect is a struct, so the getter returns a copy and each edit must be
        // written back through the setter. Reading the rectangle again before each edit keeps the
        // earlier writes; editing one stale copy four times would keep only its last field.
        System.Windows.Rect rectX = menu.PlacementRectangle;
        rectX.X = 0;
        menu.PlacementRectangle = rectX;
        System.Windows.Rect rectY = menu.PlacementRectangle;
        rectY.Y = 0;
        menu.PlacementRectangle = rectY;
        System.Windows.Rect rectWidth = menu.PlacementRectangle;
        rectWidth.Width = 0;
        menu.PlacementRectangle = rectWidth;
        System.Windows.Rect rectHeight = menu.PlacementRectangle;
        rectHeight.Height = 0;
        menu.PlacementRectangle = rectHeight;
    }

    /// <summary>
    /// Parses the file as XAML and replaces MenuContent with the result. A root that is not a
    /// MenuContent makes the cast throw InvalidCastException, and a missing file ends in an
    /// exception rather than a false return. The finally block closes the reader in every case.
    /// </summary>
    internal unsafe static void LoadApplicationMenuImpl(
        ApplicationMenuImp* imp, 
         char* pszFile) {
        System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new string(pszFile));
        // With a null XmlResolver the reader does not fetch external DTDs or entities referenced
        // by the file.
        reader.XmlResolver = null;
        try {
            Autodesk.Windows.ComponentManager.ApplicationMenu.MenuContent = ((Autodesk.Windows.MenuContent)(System.Windows.Markup.XamlReader.Load((System.Xml.XmlReader)reader)));
        }
        finally {
            reader.Close();
        }
    }

    /// <summary>
    /// Silently ignores paths that do not exist. For an existing file it appends a DocumentItem
    /// carrying the full path, the file name as its text, and the file's last write and access
    /// times.
    /// </summary>
    internal unsafe static void AddRecentDocumentImpl(
        ApplicationMenuImp* imp, 
         char* pszFile) {
        if (System.IO.File.Exists(new string(pszFile))) {
            Autodesk.Windows.RibbonItemCollection recentDocuments = Autodesk.Windows.ComponentManager.ApplicationMenu.MenuContent.RecentDocuments;
            string fullName = new string(pszFile);
            Autodesk.Windows.DocumentItem document = new Autodesk.Windows.DocumentItem();
            document.FullName = fullName;
            ((Autodesk.Windows.RibbonItem)(document)).Text = System.IO.Path.GetFileName(fullName);
            System.DateTime lastWriteTime = System.IO.File.GetLastWriteTime(fullName);
            document.LastWriteTime = lastWriteTime;
            System.DateTime lastAccessTime = System.IO.File.GetLastAccessTime(fullName);
            document.LastAccessTime = lastAccessTime;
            // The id uses the count from before the add. On an empty list the first item gets
            // ID_RecentFile_0, the next ID_RecentFile_1, and after ClearRecentDocumentsImpl the
            // numbering restarts at 0.
            int count = recentDocuments.Count;
            ((Autodesk.Windows.RibbonItem)(document)).Id = "ID_RecentFile_" + count.ToString();
            recentDocuments.Add(((Autodesk.Windows.RibbonItem)(document)));
        }
    }

    internal unsafe static void ClearRecentDocumentsImpl(
        ApplicationMenuImp* imp) {
        Autodesk.Windows.ComponentManager.ApplicationMenu.MenuContent.RecentDocuments.Clear();
    }

    /// <summary>
    /// Depth-first, pre-order search: an item is compared before its children, and the first match
    /// in enumeration order wins. Only ApplicationMenuItem nodes with children are descended into.
    /// The imp argument is passed along but never read, so ConstructRibbonItemHost passes null.
    /// Returns null when nothing matches, including for an empty collection.
    /// </summary>
    internal unsafe static Autodesk.Windows.RibbonItem FindApplicationMenuItem(
        ApplicationMenuImp* imp, 
        Autodesk.Windows.RibbonItemCollection items, 
        string id) {
        // The enumerator is disposed in finally even when a match returns early, as foreach would
        // do.
        System.Collections.Generic.IEnumerator< Autodesk.Windows.RibbonItem> enumerator = items.GetEnumerator();
        try {
            while (enumerator.MoveNext()) {
                Autodesk.Windows.RibbonItem item = enumerator.Current;
                if ((item.Id == id)) {
                    return item;
                }
                Autodesk.Windows.ApplicationMenuItem menuItem = (item as Autodesk.Windows.ApplicationMenuItem);
                if ((menuItem != null)) {
                    Autodesk.Windows.RibbonItemCollection children = menuItem.Items;
                    if ((children.Count > 0)) {
                        Autodesk.Windows.RibbonItem found = FindApplicationMenuItem(imp, children, id);
                        if ((found != null)) {
                            return found;
                        }
                    }
                }
            }
        }
        finally {
            if ((enumerator != null)) {
                enumerator.Dispose();
            }
        }
        return null;
    }

    /// <summary>
    /// Builds the info center singleton. The side effects of ConstructInfoCenterImp fall on the
    /// shared ComponentManager.InfoCenterToolBar, so every imp that is built, including one from
    /// ConstructInfoCenterHost, adds its event handlers once more.
    /// </summary>
    internal unsafe static void CreateInfoCenterHost(
        HWND__* hParent) {
        if ((InfoCenterHostInstance == null)) {
            InfoCenterHost* host = ((InfoCenterHost*)(@new(8)));
            bool owned = false;
            InfoCenterHost* result;
            try {
                if ((host != null)) {
                    InfoCenterImp* imp = ((InfoCenterImp*)(@new(8)));
                    bool impOwned = false;
                    InfoCenterImp* impResult;
                    try {
                        if ((imp != null)) {
                            impResult = ConstructInfoCenterImp(imp, hParent);
                        }
                        else {
                            impResult = null;
                        }
                        impOwned = true;
                    }
                    finally {
                        if (!impOwned) {
                            delete((void*)(imp));
                        }
                    }
                    *((long*)(host)) = (long)(impResult);
                    result = host;
                }
                else {
                    result = null;
                }
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(host));
                }
            }
            InfoCenterHostInstance = result;
        }
    }

    /// <summary>
    /// DestructInfoCenterImp removes the handlers that construction added, so a later
    /// CreateInfoCenterHost adds them only once again.
    /// </summary>
    internal unsafe static void DestroyInfoCenterHost() {
        InfoCenterHost* host = InfoCenterHostInstance;
        if ((host != null)) {
            InfoCenterImp* imp = (InfoCenterImp*)((long*)(host))[0];
            if ((imp != null)) {
                DestructInfoCenterImp(imp);
                delete((void*)(imp));
            }
            *((long*)(host)) = 0;
            delete((void*)(host));
        }
        InfoCenterHostInstance = null;
    }

    internal unsafe static InfoCenterHost* GetInfoCenterHost() {
        return InfoCenterHostInstance;
    }

    internal unsafe static InfoCenterHost* ConstructInfoCenterHost(
        InfoCenterHost* host, 
        HWND__* hParent)
{
        InfoCenterImp* imp = ((InfoCenterImp*)(@new(8)));
        bool owned = false;
        InfoCenterImp* result;
        try {
            if ((imp != null)) {
                result = ConstructInfoCenterImp(imp, hParent);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
}

    internal unsafe static void DestructInfoCenterHost(
        InfoCenterHost* host) {
        InfoCenterImp* imp = (InfoCenterImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructInfoCenterImp(imp);
            delete((void*)(imp));
        }
        *((long*)(host)) = 0;
    }

    /// <summary>
    /// Forwards slot 0 without the zero check. GetInfoCenterWindowImpl does not read the imp, so
    /// the result is the toolbar host's handle even for a host without an imp.
    /// </summary>
    internal unsafe static HWND__* GetInfoCenterWindow(
        InfoCenterHost* host) {
        return GetInfoCenterWindowImpl((InfoCenterImp*)((long*)(host))[0]);
    }

    internal unsafe static void ExecuteInfoCenterItem(
        InfoCenterHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            ExecuteInfoCenterItemImpl((InfoCenterImp*)imp);
        }
    }

    /// <summary>
    /// Answers the toolbar's request by writing a fixed address into args.FullUrl. It is attached
    /// in ConstructInfoCenterImp and detached in DestructInfoCenterImp.
    /// </summary>
    internal static void OnRequestAuthorizedURL(
        object sender, 
        Autodesk.Internal.InfoCenter.RequestExchangeButtonUrlEventArgs args) {
        args.FullUrl = "http://apps.exchange.autodesk.com/SCFD/Home/Index";
    }

    /// <summary>
    /// Removing with a fresh delegate works because delegates to the same static method compare
    /// equal. If no matching handler is attached, -= leaves the event unchanged.
    /// </summary>
    internal unsafe static void DestructInfoCenterImp(
        InfoCenterImp* imp) {
        Autodesk.Windows.ComponentManager.InfoCenterToolBar.InfoToolbarButtonClicked -= new System.EventHandler<Autodesk.Internal.InfoCenter.InfoToolbarItemClickedEventArgs>(ButtonClickedEvent);
        Autodesk.Windows.ComponentManager.InfoCenterToolBar.RequestExchangeButtonUrl -= new System.EventHandler<Autodesk.Internal.InfoCenter.RequestExchangeButtonUrlEventArgs>(OnRequestAuthorizedURL);
    }

    /// <summary>
    /// Returns the handle of ComponentManager.InfoCenterToolBarHost. The imp argument is not read.
    /// </summary>
    internal unsafe static HWND__* GetInfoCenterWindowImpl(
        InfoCenterImp* imp) {
        System.IntPtr window = Autodesk.Windows.ComponentManager.InfoCenterToolBarHost.Handle;
        return (HWND__*)((void*)(window));
    }

    /// <summary>
    /// index addresses the toolbar source's Items directly, so an index outside the collection
    /// makes the collection throw.
    /// </summary>
    internal unsafe static void SetInfoCenterItemVisible(
        InfoCenterImp* imp, 
        int index, 
        bool visible) {
        ((Autodesk.Private.Windows.ToolBars.ToolBarControl)(Autodesk.Windows.ComponentManager.InfoCenterToolBar)).Source.Items[index].IsVisible = visible;
    }

    /// <summary>
    /// Executes the item at position 1, then hides the items at positions 1 and 0. The toolbar
    /// needs at least two items, and the hiding happens only after Execute returns.
    /// </summary>
    internal unsafe static void ExecuteInfoCenterItemImpl(
        InfoCenterImp* imp) {
        Autodesk.Internal.InfoCenter.InfoToolbar toolbar = Autodesk.Windows.ComponentManager.InfoCenterToolBar;
        Autodesk.Windows.RibbonItem item = ((Autodesk.Private.Windows.ToolBars.ToolBarControl)(toolbar)).Source.Items[1];
        toolbar.Execute(((object)(item)));
        ((Autodesk.Private.Windows.ToolBars.ToolBarControl)(Autodesk.Windows.ComponentManager.InfoCenterToolBar)).Source.Items[1].IsVisible = false;
        ((Autodesk.Private.Windows.ToolBars.ToolBarControl)(Autodesk.Windows.ComponentManager.InfoCenterToolBar)).Source.Items[0].IsVisible = false;
    }

    /// <summary>
    /// Uses the same two-level guarded build as CreateApplicationMenuHost. The 8-byte imp is one
    /// ScopeBlock handle whose target is the state file name set in ConstructQuickAccessToolBarImp.
    /// </summary>
    internal unsafe static void CreateQuickAccessToolBarHost() {
        if ((QuickAccessToolBarHostInstance == null)) {
            QuickAccessToolBarHost* host = ((QuickAccessToolBarHost*)(@new(8)));
            bool owned = false;
            QuickAccessToolBarHost* result;
            try {
                if ((host != null)) {
                    *((long*)(host)) = 0;
                    QuickAccessToolBarImp* imp = ((QuickAccessToolBarImp*)(@new(8)));
                    bool impOwned = false;
                    QuickAccessToolBarImp* impResult;
                    try {
                        if ((imp != null)) {
                            impResult = ConstructQuickAccessToolBarImp(imp);
                        }
                        else {
                            impResult = null;
                        }
                        impOwned = true;
                    }
                    finally {
                        if (!impOwned) {
                            delete((void*)(imp));
                        }
                    }
                    *((long*)(host)) = (long)(impResult);
                    result = host;
                }
                else {
                    result = null;
                }
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(host));
                }
            }
            QuickAccessToolBarHostInstance = result;
        }
    }

    /// <summary>
    /// DestructQuickAccessToolBarImp frees the GCHandle before the imp block goes to delete. The
    /// order matters because the handle value is stored inside that block.
    /// </summary>
    internal unsafe static void DestroyQuickAccessToolBarHost() {
        QuickAccessToolBarHost* host = QuickAccessToolBarHostInstance;
        if ((host != null)) {
            QuickAccessToolBarImp* imp = (QuickAccessToolBarImp*)((long*)(host))[0];
            if ((imp != null)) {
                DestructQuickAccessToolBarImp(imp);
                delete((void*)(imp));
            }
            delete((void*)(host));
        }
        QuickAccessToolBarHostInstance = null;
    }

    internal unsafe static QuickAccessToolBarHost* GetQuickAccessToolBarHost() {
        return QuickAccessToolBarHostInstance;
    }

    internal unsafe static QuickAccessToolBarHost* ConstructQuickAccessToolBarHost(
        QuickAccessToolBarHost* host) {
        *((long*)(host)) = 0;
        QuickAccessToolBarImp* imp = ((QuickAccessToolBarImp*)(@new(8)));
        bool owned = false;
        QuickAccessToolBarImp* result;
        try {
            if ((imp != null)) {
                result = ConstructQuickAccessToolBarImp(imp);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
    }

    internal unsafe static void DestructQuickAccessToolBarHost(
        QuickAccessToolBarHost* host) {
        QuickAccessToolBarImp* imp = (QuickAccessToolBarImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructQuickAccessToolBarImp(imp);
            delete((void*)(imp));
        }
    }

    /// <summary>
    /// The item reaches the toolbar in two hops: the RibbonItemHost is read as its ContextBlock,
    /// and that block's GCHandle yields the RibbonItem found by ConstructRibbonItemHost. A failed
    /// lookup there leaves the handle holding null, so the host must have found its item.
    /// </summary>
    internal unsafe static void AddQuickAccessItem(
        QuickAccessToolBarHost* host, 
        RibbonItemHost* item) {
        if ((((long*)(host))[0] != 0)) {
            AddQuickAccessItemImpl((QuickAccessToolBarImp*)((long*)(host))[0], GetRibbonItemFromBlock(GetRibbonItemBlock(item)));
        }
    }

    /// <summary>
    /// Resolves the item the same way as AddQuickAccessItem and hands it to the toolbar source's
    /// AddSeparatorBeforeItem.
    /// </summary>
    internal unsafe static void AddQuickAccessSeparator(
        QuickAccessToolBarHost* host, 
        RibbonItemHost* item) {
        if ((((long*)(host))[0] != 0)) {
            AddQuickAccessSeparatorImpl((QuickAccessToolBarImp*)((long*)(host))[0], GetRibbonItemFromBlock(GetRibbonItemBlock(item)));
        }
    }

    internal unsafe static void AddShareButton(
        QuickAccessToolBarHost* host, 
         char* text) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            AddShareButtonImpl((QuickAccessToolBarImp*)imp, text);
        }
    }

    internal unsafe static void AddStandardButtons(
        QuickAccessToolBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            AddStandardButtonsImpl((QuickAccessToolBarImp*)imp);
        }
    }

    /// <summary>
    /// LoadQuickAccessState and SaveQuickAccessState build the same file path from the manager
    /// path, a directory separator, and the name stored in the imp. CreateAirlookManager and
    /// SetAirlookManagerPath must therefore run before either of them.
    /// </summary>
    internal unsafe static void LoadQuickAccessState(
        QuickAccessToolBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            LoadQuickAccessStateImpl((QuickAccessToolBarImp*)imp);
        }
    }

    internal unsafe static void SaveQuickAccessState(
        QuickAccessToolBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            SaveQuickAccessStateImpl((QuickAccessToolBarImp*)imp);
        }
    }

    internal unsafe static void EnableQuickAccessToolBar(
        QuickAccessToolBarHost* host, 
        bool bEnabled) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            EnableQuickAccessToolBarImpl((QuickAccessToolBarImp*)imp, bEnabled);
        }
    }

    /// <summary>
    /// Returns false both when the toolbar is disabled and when the host has no imp, so callers
    /// cannot tell the two cases apart.
    /// </summary>
    internal unsafe static bool IsQuickAccessToolBarEnabled(
        QuickAccessToolBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            return IsQuickAccessToolBarEnabledImpl((QuickAccessToolBarImp*)imp);
        }
        return false;
    }

    /// <summary>
    /// The QAT imp holds nothing but the ScopeBlock handle, so freeing that handle is the whole
    /// teardown. Afterwards the slot is 0, and GetScopeBlockText on it would throw from
    /// GCHandle.FromIntPtr.
    /// </summary>
    internal unsafe static void DestructQuickAccessToolBarImp(
        QuickAccessToolBarImp* imp) {
        FreeScopeBlock(((ScopeBlock*)(imp)));
    }

    /// <summary>
    /// Sets DefaultCommands to the raw value 7 and adds one button with id ID_SaveShareFile.
    /// ShowText is false while Text is still set, so the item carries its text but draws only the
    /// image. The menu-bar command is hidden afterwards.
    /// </summary>
    internal unsafe static void AddShareButtonImpl(
        QuickAccessToolBarImp* imp, 
         char* text) {
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.DefaultCommands = (Autodesk.Windows.ToolBars.QuickAccessStandardCommands)(7);
        Autodesk.Windows.RibbonButton button = new Autodesk.Windows.RibbonButton();
        ((Autodesk.Windows.RibbonItem)(button)).Text = new string(text);
        ((Autodesk.Windows.RibbonItem)(button)).Id = "ID_SaveShareFile";
        // BeginInit and EndInit batch the UriSource assignment, so the bitmap loads once, at
        // EndInit, from a pack URI into the resource assembly. A missing resource makes the load
        // fail at that point.
        System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
        image.BeginInit();
        image.UriSource = new System.Uri("pack://application:,,,/AirLookResources;component/QAT/AppMenu-SaveAs_Share_16.ico", System.UriKind.RelativeOrAbsolute);
        image.EndInit();
        ((Autodesk.Windows.RibbonItem)(button)).Image = image;
        ((Autodesk.Windows.RibbonItem)(button)).ShowImage = true;
        ((Autodesk.Windows.RibbonItem)(button)).ShowText = false;
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.AddStandardItem(((Autodesk.Windows.RibbonItem)(button)));
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.IsShowMenuBarCommandVisible = false;
    }

    /// <summary>
    /// Sets DefaultCommands to 0, then adds two icon-only buttons with ids ID_Options and ID_Exit.
    /// Each call adds two new buttons; FindQuickAccessItem can look them up later by those ids.
    /// </summary>
    internal unsafe static void AddStandardButtonsImpl(
        QuickAccessToolBarImp* imp) {
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.DefaultCommands = (Autodesk.Windows.ToolBars.QuickAccessStandardCommands)(0);
        // Options
        Autodesk.Windows.RibbonButton optionsButton = new Autodesk.Windows.RibbonButton();
        ((Autodesk.Windows.RibbonItem)(optionsButton)).Text = "Options";
        ((Autodesk.Windows.RibbonItem)(optionsButton)).Id = "ID_Options";
        ((Autodesk.Windows.RibbonItem)(optionsButton)).Description = "Options";

        System.Windows.Media.Imaging.BitmapImage optionsImage = new System.Windows.Media.Imaging.BitmapImage();
        optionsImage.BeginInit();
        optionsImage.UriSource = new System.Uri("pack://application:,,,/AirLookResources;component/QAT/UJM_Options_16.ico", System.UriKind.RelativeOrAbsolute);
        optionsImage.EndInit();
        ((Autodesk.Windows.RibbonItem)(optionsButton)).Image = optionsImage;
        ((Autodesk.Windows.RibbonItem)(optionsButton)).ShowImage = true;
        ((Autodesk.Windows.RibbonItem)(optionsButton)).ShowText = false;
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.AddStandardItem(((Autodesk.Windows.RibbonItem)(optionsButton)));
        // Exit
        Autodesk.Windows.RibbonButton exitButton = new Autodesk.Windows.RibbonButton();
        ((Autodesk.Windows.RibbonItem)(exitButton)).Text = "Exit";
        ((Autodesk.Windows.RibbonItem)(exitButton)).Id = "ID_Exit";
        ((Autodesk.Windows.RibbonItem)(exitButton)).Description = "Exit";

        System.Windows.Media.Imaging.BitmapImage exitImage = new System.Windows.Media.Imaging.BitmapImage();
        exitImage.BeginInit();
        exitImage.UriSource = new System.Uri("pack://application:,,,/AirLookResources;component/QAT/UJM_Exit_16.ico", System.UriKind.RelativeOrAbsolute);
        exitImage.EndInit();
        ((Autodesk.Windows.RibbonItem)(exitButton)).Image = exitImage;
        ((Autodesk.Windows.RibbonItem)(exitButton)).ShowImage = true;
        ((Autodesk.Windows.RibbonItem)(exitButton)).ShowText = false;

        Autodesk.Windows.ComponentManager.QuickAccessToolBar.AddStandardItem(((Autodesk.Windows.RibbonItem)(exitButton)));
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.IsShowMenuBarCommandVisible = false;
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.IsBelowRibbonCommandVisible = false;
    }

    internal unsafe static void AddQuickAccessItemImpl(
        QuickAccessToolBarImp* imp, 
        Autodesk.Windows.RibbonItem item) {
        Autodesk.Windows.ComponentManager.QuickAccessToolBar.AddStandardItem(item);
    }

    internal unsafe static void AddQuickAccessSeparatorImpl(
        QuickAccessToolBarImp* imp, 
        Autodesk.Windows.RibbonItem item) {
        ((Autodesk.Windows.ToolBars.ToolBarSource)(Autodesk.Windows.ComponentManager.QuickAccessToolBar)).AddSeparatorBeforeItem(item);
    }

    /// <summary>
    /// Scans only the toolbar's top-level Items, and the first match wins. Unlike
    /// FindApplicationMenuItem it does not descend into children, and the imp argument is not read.
    /// </summary>
    internal unsafe static Autodesk.Windows.RibbonItem FindQuickAccessItem(
        QuickAccessToolBarImp* imp, 
        string id) {
        System.Collections.Generic.IEnumerator< Autodesk.Windows.RibbonItem> enumerator = ((Autodesk.Windows.ToolBars.ToolBarSource)(Autodesk.Windows.ComponentManager.QuickAccessToolBar)).Items.GetEnumerator();
        try {
            while (enumerator.MoveNext()) {
                Autodesk.Windows.RibbonItem item = enumerator.Current;
                if ((item.Id == id)) {
                    return item;
                }
            }
        }
        finally {
            if ((enumerator != null)) {
                enumerator.Dispose();
            }
        }
        return null;
    }

    /// <summary>
    /// Reads the whole file by joining its lines with the line breaks dropped, then passes the text
    /// to ComponentManager.LoadState. A missing file skips LoadState entirely.
    /// </summary>
    internal unsafe static void LoadQuickAccessStateImpl(
        QuickAccessToolBarImp* imp) {
        string line;
        System.IO.StreamReader reader;
        string state = null;
        // For a manager path dir, this gives dir, then the separator, then QuickAccessToolBar.xml.
        string path = (new string(GetAirlookManagerPath(GetAirlookManager()))) + System.IO.Path.DirectorySeparatorChar + GetScopeBlockText(((ScopeBlock*)(imp)));
        if ((System.IO.File.Exists(path) == true)) {
            reader = new System.IO.StreamReader(path);
            line = reader.ReadLine();
            if ((line != null)) {
                // With lines a and b, state becomes ab. An empty file leaves state null, and that
                // null is what LoadState receives.
                for (; ; ) {
                    state += line;
                    line = reader.ReadLine();
                    if ((line == null)) {
                        break;
                    }
                }
            }
            reader.Close();
            Autodesk.Windows.ComponentManager.LoadState(state);
        }
    }

    /// <summary>
    /// Writes the full SaveState text, replacing any existing file. StreamWriter with only a path
    /// writes UTF-8.
    /// </summary>
    internal unsafe static void SaveQuickAccessStateImpl(
        QuickAccessToolBarImp* imp) {
        string path = (new string(GetAirlookManagerPath(GetAirlookManager()))) + System.IO.Path.DirectorySeparatorChar + GetScopeBlockText(((ScopeBlock*)(imp)));
        System.IO.StreamWriter writer;
        string state = Autodesk.Windows.ComponentManager.SaveState();
        writer = new System.IO.StreamWriter(path);
        writer.Write(state);
        writer.Close();
    }

    internal unsafe static void EnableQuickAccessToolBarImpl(
        QuickAccessToolBarImp* imp, 
        bool bEnabled) {
        ((Autodesk.Windows.ToolBars.ToolBarSource)(Autodesk.Windows.ComponentManager.QuickAccessToolBar)).IsEnabled = bEnabled;
    }

    internal unsafe static bool IsQuickAccessToolBarEnabledImpl(
        QuickAccessToolBarImp* imp) {
        return  ((Autodesk.Windows.ToolBars.ToolBarSource)(Autodesk.Windows.ComponentManager.QuickAccessToolBar)).IsEnabled;
    }

    /// <summary>
    /// Every *Block, *Record and *Slot type here has the same shape: one 8-byte slot holding
    /// GCHandle.ToIntPtr of a Normal handle. Init allocates a handle with a null target, Set and
    /// Get swap and read the target through GCHandle.FromIntPtr, and Free releases the handle and
    /// writes 0. Any Get or Set after Free makes FromIntPtr throw on the zero value.
    /// </summary>
    internal unsafe static ScopeBlock* InitScopeBlock(
        ScopeBlock* block) {
        *((long*)(block)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return block;
    }

    internal unsafe static void FreeScopeBlock(
        ScopeBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Free();
        *((long*)(block)) = 0;
    }

    internal unsafe static ScopeBlock* SetScopeBlockText(
        ScopeBlock* block, 
        string text) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Target = text;
        return block;
    }

    /// <summary>
    /// The cast to string throws InvalidCastException if the handle targets anything other than a
    /// string, and returns null when the target is null.
    /// </summary>
    internal unsafe static string GetScopeBlockText(
        ScopeBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        return ((string)(handle.Target));
    }

    /// <summary>
    /// Follows the same teardown shape as the other hosts. DestructRibbonBarImp detaches the
    /// HwndSource and releases all three slots before the imp's 24 bytes go to delete.
    /// </summary>
    internal unsafe static void DestructRibbonBarHost(
        RibbonBarHost* host) {
        RibbonBarImp* imp = (RibbonBarImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructRibbonBarImp(imp);
            delete((void*)(imp));
        }
        *((long*)(host)) = 0;
    }

    /// <summary>
    /// Returns false for a host without an imp, and also when LoadRibbonBarImpl finds no file.
    /// </summary>
    internal unsafe static bool LoadRibbonBar(
        RibbonBarHost* host, 
         char* pszFile) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            return  LoadRibbonBarImpl((RibbonBarImp*)imp, pszFile);
        }
        return false;
    }

    /// <summary>
    /// Forwards slot 0 without the zero check, so the host must have an imp. Before AttachRibbonBar
    /// the ScopeRecord targets null, and GetRibbonBarWindowImpl then throws NullReferenceException
    /// on .Handle.
    /// </summary>
    internal unsafe static HWND__* GetRibbonBarWindow(
        RibbonBarHost* host) {
        return GetRibbonBarWindowImpl((RibbonBarImp*)((long*)(host))[0]);
    }

    internal unsafe static void RefreshRibbonBar(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            RefreshRibbonBarImpl((RibbonBarImp*)imp);
        }
    }

    internal unsafe static void AttachRibbonBar(
        RibbonBarHost* host, 
        HWND__* hWnd) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            AttachRibbonBarImpl((RibbonBarImp*)imp, hWnd);
        }
    }

    internal unsafe static void DetachRibbonBar(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            DetachRibbonBarImpl((RibbonBarImp*)imp);
        }
    }

    /// <summary>
    /// cx and cy are not passed on. ResizeRibbonBarImpl measures the parent window's client area
    /// itself.
    /// </summary>
    internal unsafe static void ResizeRibbonBar(
        RibbonBarHost* host, 
        int cx, 
        int cy) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            ResizeRibbonBarImpl((RibbonBarImp*)imp);
        }
    }

    /// <summary>
    /// Reads slot 0 without the zero check that the neighbouring wrappers use, so the host must
    /// have an imp.
    /// </summary>
    internal unsafe static bool HasRibbonTab(
        RibbonBarHost* host, 
         char* tabName) {
        string name = new string(tabName);
        Autodesk.Windows.RibbonTab tab = GetRibbonBarControl((RibbonBarImp*)((long*)(host))[0]).FindTab(name);
        return ((tab != null) ? true : false);
    }

    internal unsafe static void ActivateRibbonTab(
        RibbonBarHost* host, 
         char* tabName) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            ActivateRibbonTabImpl((RibbonBarImp*)imp, tabName);
        }
    }

    /// <summary>
    /// Returns null for a host without an imp. Otherwise the returned pointer lives in the imp's
    /// slot at offset 16 and is replaced by the next call.
    /// </summary>
    internal unsafe static char* GetActiveRibbonTab(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            return  GetActiveRibbonTabImpl((RibbonBarImp*)imp);
        }
        return null;
    }

    internal unsafe static void SetRibbonTabText(
        RibbonBarHost* host, 
         char* tabName, 
         char* text) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            SetRibbonTabTextImpl((RibbonBarImp*)imp, tabName, text);
        }
    }

    internal unsafe static void RemoveRibbonTab(
        RibbonBarHost* host, 
         char* tabName) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            RemoveRibbonTabImpl((RibbonBarImp*)imp, tabName);
        }
    }

    internal unsafe static void SetRibbonBarState(
        RibbonBarHost* host, 
        int state) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            SetRibbonBarStateImpl((RibbonBarImp*)imp, state);
        }
    }

    /// <summary>
    /// -1 is returned only for a host without an imp, outside the 0 and 1 that
    /// GetRibbonBarStateImpl produces.
    /// </summary>
    internal unsafe static int GetRibbonBarState(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            return  GetRibbonBarStateImpl((RibbonBarImp*)imp);
        }
        return -1;
    }

    internal unsafe static void MinimizeRibbonBar(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            MinimizeRibbonBarImpl((RibbonBarImp*)imp);
        }
    }

    internal unsafe static void RestoreRibbonBar(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            RestoreRibbonBarImpl((RibbonBarImp*)imp);
        }
    }

    internal unsafe static void ResetRibbonBar(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            ResetRibbonBarImpl((RibbonBarImp*)imp);
        }
    }

    internal unsafe static void EnableRibbonBar(
        RibbonBarHost* host, 
        bool bEnabled) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            EnableRibbonBarImpl((RibbonBarImp*)imp, bEnabled);
        }
    }

    /// <summary>
    /// Returns false both for a disabled bar and for a host without an imp.
    /// </summary>
    internal unsafe static bool IsRibbonBarEnabled(
        RibbonBarHost* host) {
        ulong imp = (ulong)(((long*)(host))[0]);
        if ((imp != 0)) {
            return  IsRibbonBarEnabledImpl((RibbonBarImp*)imp);
        }
        return false;
    }

    /// <summary>
    /// Before AttachRibbonBarImpl, or after DetachRibbonBarImpl, the record's target is null and
    /// reading .Handle throws.
    /// </summary>
    internal unsafe static HWND__* GetRibbonBarWindowImpl(
        RibbonBarImp* imp) {
        System.IntPtr window = AccessScopeRecordSource(((ScopeRecord*)(imp))).Handle;
        return (HWND__*)((void*)(window));
    }

    /// <summary>
    /// Reads two device capabilities of the desktop window's DC into DpiX and DpiY, replacing a
    /// zero result with 96. If GetDC returns null, both keep their earlier values, which start at
    /// 96. ResizeRibbonBarImpl divides by these values, so the fallback also keeps that divisor
    /// nonzero.
    /// </summary>
    internal unsafe static void ReadScreenDpi() {
        HDC__* dc = GetDC(GetDesktopWindow());
        if ((dc != null)) {
            DpiX = GetDeviceCaps(dc, 88);
            DpiX = ((DpiX != 0) ? DpiX : 96);
            DpiY = GetDeviceCaps(dc, 90);
            DpiY = ((DpiY != 0) ? DpiY : 96);
            // GetDesktopWindow is called again here. ReleaseDC must get the same window that GetDC
            // used, and the desktop handle is the same on both calls.
            ReleaseDC(GetDesktopWindow(), dc);
        }
    }

    /// <summary>
    /// Unlike the other Init methods, this one creates the handle already targeting tab, so no
    /// separate Set call is needed.
    /// </summary>
    internal unsafe static ContextSlot* InitContextSlot(
        ContextSlot* slot, 
        Autodesk.Windows.RibbonTab tab) {
        *((long*)(slot)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(((object)(tab))));
        return slot;
    }

    internal unsafe static void FreeContextSlot(
        ContextSlot* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        handle.Free();
        *((long*)(slot)) = 0;
    }

    internal unsafe static ContextSlot* SetContextSlotTab(
        ContextSlot* slot, 
        Autodesk.Windows.RibbonTab tab) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        handle.Target = tab;
        return slot;
    }

    internal unsafe static Autodesk.Windows.RibbonTab GetContextSlotTab(
        ContextSlot* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        return ((Autodesk.Windows.RibbonTab)(handle.Target));
    }

    internal unsafe static ScopeRecord* InitScopeRecord(
        ScopeRecord* record) {
        *((long*)(record)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return record;
    }

    internal unsafe static void FreeScopeRecord(
        ScopeRecord* record) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        handle.Free();
        *((long*)(record)) = 0;
    }

    internal unsafe static ScopeRecord* SetScopeRecordSource(
        ScopeRecord* record, 
        System.Windows.Interop.HwndSource source) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        handle.Target = source;
        return record;
    }

    internal unsafe static System.Windows.Interop.HwndSource GetScopeRecordSource(
        ScopeRecord* record) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        return ((System.Windows.Interop.HwndSource)(handle.Target));
    }

    /// <summary>
    /// Reads the target exactly as GetScopeRecordSource does; callers use both names.
    /// </summary>
    internal unsafe static System.Windows.Interop.HwndSource AccessScopeRecordSource(
        ScopeRecord* record) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        return ((System.Windows.Interop.HwndSource)(handle.Target));
    }

    internal unsafe static ContextRecord* InitContextRecord(
        ContextRecord* record) {
        *((long*)(record)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return record;
    }

    internal unsafe static void FreeContextRecord(
        ContextRecord* record) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        handle.Free();
        *((long*)(record)) = 0;
    }

    internal unsafe static ContextRecord* SetContextRecordControl(
        ContextRecord* record, 
        CFDRibbonControl control) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        handle.Target = control;
        return record;
    }

    internal unsafe static CFDRibbonControl GetContextRecordControl(
        ContextRecord* record) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        return ((CFDRibbonControl)(handle.Target));
    }

    internal unsafe static CFDRibbonControl AccessContextRecordControl(
        ContextRecord* record) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(record))));
        return ((CFDRibbonControl)(handle.Target));
    }

    /// <summary>
    /// Creates the handle already targeting item. ConstructRibbonItemHost passes whatever its
    /// search found, null included.
    /// </summary>
    internal unsafe static ContextBlock* InitContextBlock(
        ContextBlock* block, 
        Autodesk.Windows.RibbonItem item) {
        *((long*)(block)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(((object)(item))));
        return block;
    }

    internal unsafe static void FreeContextBlock(
        ContextBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Free();
        *((long*)(block)) = 0;
    }

    internal unsafe static Autodesk.Windows.RibbonItem GetContextBlockItem(
        ContextBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        return ((Autodesk.Windows.RibbonItem)(handle.Target));
    }

    internal unsafe static Autodesk.Windows.RibbonItem AccessContextBlockItem(
        ContextBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        return ((Autodesk.Windows.RibbonItem)(handle.Target));
    }

    internal unsafe static ContextBlock* SetContextBlockItem(
        ContextBlock* block, 
        Autodesk.Windows.RibbonItem item) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Target = item;
        return block;
    }

    /// <summary>
    /// The status bar imp is a one-byte block. ConstructStatusBarImp neither reads
    /// hWndApplicationStatusBar nor stores anything in the imp.
    /// </summary>
    internal unsafe static StatusBarHost* ConstructStatusBarHost(
        StatusBarHost* host, 
        HWND__* hWndApplicationStatusBar) {
        StatusBarImp* imp = ((StatusBarImp*)(@new(1)));
        bool owned = false;
        StatusBarImp* result;
        try {
            if ((imp != null)) {
                result = ConstructStatusBarImp(imp, hWndApplicationStatusBar);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
    }

    internal unsafe static void DestructStatusBarHost(
        StatusBarHost* host) {
        StatusBarImp* imp = (StatusBarImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructStatusBarImp(imp);
            delete((void*)(imp));
        }
        *((long*)(host)) = 0;
    }

    internal unsafe static StatusBarHost* GetStatusBarHost() {
        return StatusBarHostInstance;
    }

    internal unsafe static StatusBarImp* ConstructStatusBarImp(
        StatusBarImp* imp, 
        HWND__* hWndApplicationStatusBar) {
        return imp;
    }

    internal unsafe static void DestructStatusBarImp(
        StatusBarImp* imp) {
    }

    internal unsafe static ToolTipHost* ConstructToolTipHost(
        ToolTipHost* host) {
        *((long*)(host)) = 0;
        ToolTipImp* imp = ((ToolTipImp*)(@new(8)));
        bool owned = false;
        ToolTipImp* result;
        try {
            if ((imp != null)) {
                result = ConstructToolTipImp(imp);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
    }

    internal unsafe static void DestructToolTipHost(
        ToolTipHost* host) {
        ToolTipImp* imp = (ToolTipImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructToolTipImp(imp);
            delete((void*)(imp));
        }
        *((long*)(host)) = 0;
    }

    /// <summary>
    /// The 8-byte imp holds an InstanceBlock whose handle targets the single
    /// Autodesk.Internal.Windows.ToolTip created in ConstructToolTipImp. ShowToolTip and
    /// CloseToolTip both reuse that one tooltip.
    /// </summary>
    internal unsafe static void CreateToolTipHost() {
        if ((ToolTipHostInstance == null)) {
            ToolTipHost* host = ((ToolTipHost*)(@new(8)));
            bool owned = false;
            ToolTipHost* result;
            try {
                if ((host != null)) {
                    *((long*)(host)) = 0;
                    ToolTipImp* imp = ((ToolTipImp*)(@new(8)));
                    bool impOwned = false;
                    ToolTipImp* impResult;
                    try {
                        if ((imp != null)) {
                            impResult = ConstructToolTipImp(imp);
                        }
                        else {
                            impResult = null;
                        }
                        impOwned = true;
                    }
                    finally {
                        if (!impOwned) {
                            delete((void*)(imp));
                        }
                    }
                    *((long*)(host)) = (long)(impResult);
                    result = host;
                }
                else {
                    result = null;
                }
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(host));
                }
            }
            ToolTipHostInstance = result;
        }
    }

    internal unsafe static void DestroyToolTipHost() {
        ToolTipHost* host = ToolTipHostInstance;
        if ((host != null)) {
            ToolTipImp* imp = (ToolTipImp*)((long*)(host))[0];
            if ((imp != null)) {
                DestructToolTipImp(imp);
                delete((void*)(imp));
            }
            *((long*)(host)) = 0;
            delete((void*)(host));
        }
        ToolTipHostInstance = null;
    }

    internal unsafe static ToolTipHost* GetToolTipHost() {
        return ToolTipHostInstance;
    }

    /// <summary>
    /// ShowToolTip and CloseToolTip forward slot 0 unchecked, so they need a host whose imp exists;
    /// the Impl methods read the imp's handle at once.
    /// </summary>
    internal unsafe static void ShowToolTip(
        ToolTipHost* host, 
         char* pszXamlFile, 
         char* pszKey) {
        ShowToolTipImpl((ToolTipImp*)((long*)(host))[0], pszXamlFile, pszKey);
    }

    internal unsafe static void CloseToolTip(
        ToolTipHost* host, 
        bool bImmediately) {
        CloseToolTipImpl((ToolTipImp*)((long*)(host))[0], bImmediately);
    }

    /// <summary>
    /// Freeing the handle drops this code's reference to the tooltip but does not call Close on it.
    /// </summary>
    internal unsafe static void DestructToolTipImp(
        ToolTipImp* imp) {
        FreeInstanceBlock(((InstanceBlock*)(imp)));
    }

    /// <summary>
    /// Points the shared tooltip at key inside the XAML file, enables help and shows it. new Uri
    /// accepts only an absolute URI or an absolute file path; a relative one throws
    /// UriFormatException.
    /// </summary>
    internal unsafe static void ShowToolTipImpl(
        ToolTipImp* imp, 
         char* pszXamlFile, 
         char* pszKey) {
        string key = new string(pszKey);
        string xamlFile = new string(pszXamlFile);
        AccessInstanceBlockToolTip(((InstanceBlock*)(imp))).ContentSource = new Autodesk.Windows.UriKey(new System.Uri(xamlFile), key);
        AccessInstanceBlockToolTip(((InstanceBlock*)(imp))).IsHelpEnabled = true;
        AccessInstanceBlockToolTip(((InstanceBlock*)(imp))).Show();
    }

    internal unsafe static void CloseToolTipImpl(
        ToolTipImp* imp, 
        bool bImmediately) {
        AccessInstanceBlockToolTip(((InstanceBlock*)(imp))).Close(bImmediately);
    }

    internal unsafe static InstanceBlock* InitInstanceBlock(
        InstanceBlock* block) {
        *((long*)(block)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return block;
    }

    internal unsafe static void FreeInstanceBlock(
        InstanceBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Free();
        *((long*)(block)) = 0;
    }

    internal unsafe static InstanceBlock* SetInstanceBlockToolTip(
        InstanceBlock* block, 
        Autodesk.Internal.Windows.ToolTip toolTip) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Target = toolTip;
        return block;
    }

    internal unsafe static Autodesk.Internal.Windows.ToolTip AccessInstanceBlockToolTip(
        InstanceBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        return ((Autodesk.Internal.Windows.ToolTip)(handle.Target));
    }

    internal unsafe static VaultHost* ConstructVaultHost(
        VaultHost* host) {
        *((long*)(host)) = 0;
        vaultImp* imp = ((vaultImp*)(@new(64)));
        bool owned = false;
        vaultImp* result;
        try {
            if ((imp != null)) {
                result = ConstructVaultImp(imp);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
    }

    internal unsafe static void DestructVaultHost(
        VaultHost* host) {
        vaultImp* imp = (vaultImp*)((long*)(host))[0];
        if ((imp != null)) {
            DestructVaultImp(imp);
            delete((void*)(imp));
        }
        *((long*)(host)) = 0;
    }

    /// <summary>
    /// Builds a 64-byte imp. ConstructVaultImp fills 56 of those bytes as seven 8-byte slots, laid
    /// out as the comment on ConstructVaultImp describes.
    /// </summary>
    internal unsafe static void CreateVaultHost() {
        if ((VaultHostInstance == null)) {
            VaultHost* host = ((VaultHost*)(@new(8)));
            bool owned = false;
            VaultHost* result;
            try {
                if ((host != null)) {
                    *((long*)(host)) = 0;
                    vaultImp* imp = ((vaultImp*)(@new(64)));
                    bool impOwned = false;
                    vaultImp* impResult;
                    try {
                        if ((imp != null)) {
                            impResult = ConstructVaultImp(imp);
                        }
                        else {
                            impResult = null;
                        }
                        impOwned = true;
                    }
                    finally {
                        if (!impOwned) {
                            delete((void*)(imp));
                        }
                    }
                    *((long*)(host)) = (long)(impResult);
                    result = host;
                }
                else {
                    result = null;
                }
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(host));
                }
            }
            VaultHostInstance = result;
        }
    }

    internal unsafe static void DestroyVaultHost() {
        VaultHost* host = VaultHostInstance;
        if ((host != null)) {
            vaultImp* imp = (vaultImp*)((long*)(host))[0];
            if ((imp != null)) {
                DestructVaultImp(imp);
                delete((void*)(imp));
            }
            *((long*)(host)) = 0;
            delete((void*)(host));
        }
        VaultHostInstance = null;
    }

    internal unsafe static VaultHost* GetVaultHost() {
        return VaultHostInstance;
    }

    /// <summary>
    /// These Vault wrappers forward slot 0 unchecked. They need a host from CreateVaultHost or
    /// ConstructVaultHost with a non-null imp.
    /// </summary>
    internal unsafe static void VaultLogin(
        VaultHost* host) {
        VaultLoginImpl((vaultImp*)((long*)(host))[0]);
    }

    internal unsafe static void VaultLogout(
        VaultHost* host) {
        VaultLogoutImpl((vaultImp*)((long*)(host))[0]);
    }

    internal unsafe static bool IsVaultLoggedIn(
        VaultHost* host) {
        return  IsVaultLoggedInImpl((vaultImp*)((long*)(host))[0]);
    }

    internal unsafe static bool IsVaultConnected(
        VaultHost* host) {
        return  IsVaultConnectedImpl((vaultImp*)((long*)(host))[0]);
    }

    internal unsafe static bool VaultCheckIn(
        VaultHost* host, 
         char* localFile, 
        long folderId, 
        long attachmentFileId, 
         char* comment) {
        return  VaultCheckInImpl((vaultImp*)((long*)(host))[0], localFile, folderId, attachmentFileId, comment);
    }

    internal unsafe static char* VaultDownload(
        VaultHost* host, 
         char* source, 
         char** result, 
         char* destination) {
        return  VaultDownloadImpl((vaultImp*)((long*)(host))[0], source, result, destination);
    }

    internal unsafe static bool VaultSelect(
        VaultHost* host, 
        int type, 
        long* id, 
         char** path) {
        return  VaultSelectImpl((vaultImp*)((long*)(host))[0], type, id, path);
    }

    internal unsafe static char* GetVaultPath(
        VaultHost* host) {
        return  GetVaultPathImpl((vaultImp*)((long*)(host))[0]);
    }

    /// <summary>
    /// Uses the info center toolbar host's handle, which is the same window GetInfoCenterWindowImpl
    /// returns. The imp argument is not read.
    /// </summary>
    internal unsafe static HWND__* GetVaultParentWindow(
        vaultImp* imp)
{
        System.IntPtr window = Autodesk.Windows.ComponentManager.InfoCenterToolBarHost.Handle;
        return (HWND__*)((void*)(window));
}

    /// <summary>
    /// Follows the same flow as VaultLoginImpl, except that AutoLoginMode is first set to the raw
    /// value 3. The discard reads ApplicationConfiguration and drops the value, so that getter runs
    /// before Login.
    /// </summary>
    internal unsafe static void VaultAutoLogin(
        vaultImp* imp) {
        Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.LoginSettings settings = new Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.LoginSettings();
        settings.AutoLoginMode = (Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.LoginSettings.AutoLoginModeValues)(3);
        _ = Autodesk.DataManagement.Client.Framework.Forms.Library.ApplicationConfiguration;
        // If Login returns null, the slot is set to null and the preferences are not saved.
        SetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)), Autodesk.DataManagement.Client.Framework.Vault.Forms.Library.Login(settings));
        if ((((object)GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)))) != null)) {
            Autodesk.DataManagement.Client.Framework.Forms.Library.ApplicationPreferences.Save();
        }
    }

    internal unsafe static void VaultLoginImpl(
        vaultImp* imp) {
        Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.LoginSettings settings = new Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.LoginSettings();
        _ = Autodesk.DataManagement.Client.Framework.Forms.Library.ApplicationConfiguration;
        // Replaces whatever connection the slot held before; the earlier connection is not logged
        // out by this method.
        SetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)), Autodesk.DataManagement.Client.Framework.Vault.Forms.Library.Login(settings));
        if ((((object)GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)))) != null)) {
            Autodesk.DataManagement.Client.Framework.Forms.Library.ApplicationPreferences.Save();
        }
    }

    /// <summary>
    /// Logs out the stored connection, then clears the slot, so IsVaultLoggedIn and
    /// IsVaultConnected report false afterwards.
    /// </summary>
    internal unsafe static void VaultLogoutImpl(
        vaultImp* imp) {
        Autodesk.DataManagement.Client.Framework.Vault.Library.ConnectionManager.LogOut(GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))));
        SetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)), (Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection)null);
    }

    /// <summary>
    /// IsVaultLoggedInImpl and IsVaultConnectedImpl have the same body: each returns the stored
    /// connection's IsConnected, or false when no connection is stored.
    /// </summary>
    internal unsafe static bool IsVaultLoggedInImpl(
        vaultImp* imp) {
        if ((((object)GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)))) != null)) {
            return  AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).IsConnected;
        }
        return false;
    }

    internal unsafe static bool IsVaultSupported(
        vaultImp* imp) {
        return true;
    }

    internal unsafe static bool IsVaultConnectedImpl(
        vaultImp* imp) {
        if ((((object)GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)))) != null)) {
            return  AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).IsConnected;
        }
        return false;
    }

    /// <summary>
    /// Uploads localFile into the Vault folder folderId. If a file of the same name already exists
    /// there, it checks that file out and checks in a new version; otherwise it adds the file.
    /// Returns false without a message when not connected, false after a message box when a step
    /// fails, and true otherwise.
    /// </summary>
    internal unsafe static bool VaultCheckInImpl(
        vaultImp* imp, 
         char* localFile, 
        long folderId, 
        long attachmentFileId, 
         char* comment) {
        Autodesk.Connectivity.WebServices.FileAssocParam[] assocParams = null;
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.FileIteration fileIteration = null;
        Autodesk.Connectivity.WebServices.Folder folder = null;
        if ((((object)GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)))) == null)) {
            return false;
        }
        if ((AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).IsConnected == false)) {
            return false;
        }

        // first, get Folder containing this file
        try {
            folder = AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).WebServiceManager.DocumentService.GetFolderById(folderId);
        }
        catch (System.Web.Services.Protocols.SoapException) {
            // If the saveAs file is being saved to root, looking up the old Folder's parent
            // will cause an error, so we look up the root instead.
            folder = AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).WebServiceManager.DocumentService.GetFolderById(1);
        }
        catch (System.Exception exc) {
            System.Windows.Forms.MessageBox.Show("Vault upload failed. " + exc.Message);
            return false;
        }

        string fileName = System.IO.Path.GetFileName(new string(localFile));
        string checkinComment = new string(comment);
        // Names are compared with ==, which is ordinal and case-sensitive. The loop does not stop
        // at a match, so if several names matched, the last one's id would be used.
        Autodesk.Connectivity.WebServices.File[] foundFiles = AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).WebServiceManager.DocumentService.GetLatestFilesByFolderId(folder.Id, false);
        bool fileExists = false;
        long existingFileId = -1;
        if ((foundFiles != null)) {
            if ((foundFiles.Length > 0)) {
                for (int index = 0; (index < foundFiles.Length); index = (index + 1))
                {
                    Autodesk.Connectivity.WebServices.File candidate = foundFiles[index];
                    if ((candidate.Name == fileName)) {
                        existingFileId = candidate.Id;
                        fileExists = true;
                    }
                }
            }
        }
        // The association to attachmentFileId is optional. A SoapException from these lookups
        // leaves assocParams null, and the check-in goes ahead without it. Other exception types
        // are not caught here and leave the method.
        try {
            Autodesk.Connectivity.WebServices.File attachedFile = AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).WebServiceManager.DocumentService.GetFileById(attachmentFileId);
            long attachedFolderId = attachedFile.FolderId;
            assocParams = new Autodesk.Connectivity.WebServices.FileAssocParam[1];
            assocParams[0] = new Autodesk.Connectivity.WebServices.FileAssocParam();
            assocParams[0].CldFileId = attachedFile.Id;
            assocParams[0].ExpectedVaultPath = AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).WebServiceManager.DocumentService.GetFolderById(attachedFolderId).FullName;
            // RefId and Source hold the four-letter text null, not null references.
            assocParams[0].RefId = "null";
            assocParams[0].Source = "null";
            assocParams[0].Typ = (Autodesk.Connectivity.WebServices.AssociationType)(1);
        }
        catch (System.Web.Services.Protocols.SoapException) {
            assocParams = null;
        }
        Autodesk.DataManagement.Client.Framework.Currency.FilePathAbsolute localPath = new Autodesk.DataManagement.Client.Framework.Currency.FilePathAbsolute(new string(localFile));
        try {
            if ((fileExists == true)) {
                long[] iterationIds = new long[1];
                iterationIds[0] = existingFileId;
                // TryGetValue leaves fileIteration null when the id is missing from the returned
                // dictionary.
                AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).FileManager.GetLatestFilesByIterationIds(iterationIds).TryGetValue(existingFileId, out fileIteration);
                Autodesk.DataManagement.Client.Framework.Vault.Settings.AcquireFilesSettings acquireSettings = new Autodesk.DataManagement.Client.Framework.Vault.Settings.AcquireFilesSettings(GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))), true);
                acquireSettings.DefaultAcquisitionOption = Autodesk.DataManagement.Client.Framework.Vault.Settings.AcquireFilesSettings.AcquisitionOption.Checkout;
                acquireSettings.AddEntityToAcquire(((Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity)(fileIteration)));
                // One entity was queued for acquisition, so only the first result is read.
                System.Collections.IEnumerator acquireResults = ((System.Collections.IEnumerable)(AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).FileManager.AcquireFiles(acquireSettings).FileResults)).GetEnumerator();
                acquireResults.MoveNext();
                fileIteration = ((Autodesk.DataManagement.Client.Framework.Vault.Results.FileAcquisitionResult)(acquireResults.Current)).File;
                // The check-in keeps the checked-out iteration's classification and hidden flag,
                // and attaches assocParams, which may be null.
                fileIteration = AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).FileManager.CheckinFile(fileIteration, checkinComment, false, assocParams, (Autodesk.Connectivity.WebServices.BOM)null, true, (string)null, fileIteration.FileClassification, fileIteration.IsHidden, localPath);
            }
            else {
                Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.Folder parentFolder = new Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.Folder(GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))), folder);
                // New files are added with the raw classification value 0 and no BOM.
                AccessThreadLocalSlotConnection(((ThreadLocalSlot*)(imp))).FileManager.AddFile(parentFolder, checkinComment, assocParams, (Autodesk.Connectivity.WebServices.BOM)null, ((Autodesk.Connectivity.WebServices.FileClassification)(0)), false, localPath);
            }
        }
        catch (System.Exception exc) {
            System.Windows.Forms.MessageBox.Show("Vault upload failed. " + exc.Message);
            return false;
        }
        return true;
    }

    internal unsafe static bool IsVaultEnabled(
        vaultImp* imp) {
        return true;
    }

    /// <summary>
    /// Deletes the file beside the manager path only when it exists, so a repeated call does
    /// nothing.
    /// </summary>
    internal unsafe static void DeleteVaultSettings(
        vaultImp* imp) {
        string path = (new string(GetAirlookManagerPath(GetAirlookManager()))) + "//vault.dat";
        if ((System.IO.File.Exists(path) == true)) {
            System.IO.File.Delete(path);
        }
    }

    internal unsafe static void ResetVault(
        vaultImp* imp) {
    }

    internal unsafe static ThreadLocalSlot* InitThreadLocalSlot(
        ThreadLocalSlot* slot) {
        *((long*)(slot)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return slot;
    }

    /// <summary>
    /// This overload starts the handle out targeting connection; the other overload starts it with
    /// a null target.
    /// </summary>
    internal unsafe static ThreadLocalSlot* InitThreadLocalSlot(
        ThreadLocalSlot* slot, 
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection connection) {
        *((long*)(slot)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(((object)(connection))));
        return slot;
    }

    internal unsafe static void FreeThreadLocalSlot(
        ThreadLocalSlot* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        handle.Free();
        *((long*)(slot)) = 0;
    }

    internal unsafe static ThreadLocalSlot* SetThreadLocalSlotConnection(
        ThreadLocalSlot* slot, 
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection connection) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        handle.Target = connection;
        return slot;
    }

    /// <summary>
    /// Copies the reference, so both slots then keep the same Connection reachable. Freeing one of
    /// the handles leaves the other valid.
    /// </summary>
    internal unsafe static ThreadLocalSlot* SetThreadLocalSlotConnection(
        ThreadLocalSlot* slot, 
        ThreadLocalSlot* source) {
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection value = GetThreadLocalSlotConnection(source);
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        handle.Target = value;
        return slot;
    }

    internal unsafe static Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection GetThreadLocalSlotConnection(
        ThreadLocalSlot* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        return ((Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection)(handle.Target));
    }

    internal unsafe static Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection AccessThreadLocalSlotConnection(
        ThreadLocalSlot* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(slot))));
        return ((Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection)(handle.Target));
    }

    internal unsafe static ThreadLocalBlock* InitThreadLocalBlock(
        ThreadLocalBlock* block) {
        *((long*)(block)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return block;
    }

    internal unsafe static void FreeThreadLocalBlock(
        ThreadLocalBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Free();
        *((long*)(block)) = 0;
    }

    internal unsafe static ModuleBlock* InitModuleBlock(
        ModuleBlock* block) {
        *((long*)(block)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return block;
    }

    internal unsafe static void FreeModuleBlock(
        ModuleBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Free();
        *((long*)(block)) = 0;
    }

    /// <summary>
    /// Holds the list from the most recent VaultSelectImpl, replacing the previous list.
    /// </summary>
    internal unsafe static ModuleBlock* SetModuleBlockEntities(
        ModuleBlock* block, 
        System.Collections.Generic.List<Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity> entities) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Target = entities;
        return block;
    }

    internal unsafe static System.Collections.Generic.List<Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity> GetModuleBlockEntities(
        ModuleBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        return ((System.Collections.Generic.List<Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity>)(handle.Target));
    }

    internal unsafe static ProcessHandleBlock* InitProcessHandleBlock(
        ProcessHandleBlock* block) {
        *((long*)(block)) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return block;
    }

    internal unsafe static void FreeProcessHandleBlock(
        ProcessHandleBlock* block) {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*((long*)(block))));
        handle.Free();
        *((long*)(block)) = 0;
    }

    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="PostMessageW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int PostMessageW(HWND__* window, uint message, ulong wParam, long lParam);
    /// <summary>
    /// SetParent moves the info center toolbar window under the caller's window in
    /// ConstructInfoCenterImp. GetParent supplies the window whose client area sizes the ribbon
    /// bar.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="SetParent", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static HWND__* SetParent(HWND__* child, HWND__* newParent);
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint="GetParent", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl),
     System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
     System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe extern static HWND__* GetParent(HWND__* window);

    /// <summary>
    /// Each *Instance field holds a singleton. It is null until its Create method runs and is set
    /// back to null by its Destroy method.
    /// </summary>
    internal unsafe static AirlookManager* AirlookManagerInstance;
    internal unsafe static ApplicationMenuHost* ApplicationMenuHostInstance;
    internal unsafe static InfoCenterHost* InfoCenterHostInstance;
    internal unsafe static QuickAccessToolBarHost* QuickAccessToolBarHostInstance;
    internal unsafe static StatusBarHost* StatusBarHostInstance;
    internal unsafe static ToolTipHost* ToolTipHostInstance;
    internal unsafe static VaultHost* VaultHostInstance;
    /// <summary>
    /// 96 remains in use until ReadScreenDpi runs, and also when it reads 0.
    /// </summary>
    internal static int DpiX = 96;
    internal static int DpiY = 96;

    // The manager's product fields: ten 1024-wchar fields, the path (GetAirlookManagerPath) first.
    internal unsafe static char* GetAirlookManagerUserDataFilePath(
        AirlookManager* manager) {
        // Each getter returns a pointer into the manager's own memory, with field k at k*2048
        // bytes; here k is 1. Writes through the pointer change the manager, and the pointer is
        // invalid after DestroyAirlookManager.
        return ((char*)(((long)(manager)) + 2048));
    }

    internal unsafe static char* GetAirlookManagerProductName(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 4096));
    }

    internal unsafe static char* GetAirlookManagerLocale(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 6144));
    }

    internal unsafe static char* GetAirlookManagerSerialNumber(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 8192));
    }

    internal unsafe static char* GetAirlookManagerRelease(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 10240));
    }

    internal unsafe static char* GetAirlookManagerProductRootKey(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 12288));
    }

    internal unsafe static char* GetAirlookManagerProductNameVersion(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 14336));
    }

    internal unsafe static char* GetAirlookManagerProductMsiGuid(
        AirlookManager* manager) {
        return ((char*)(((long)(manager)) + 16384));
    }

    /// <summary>
    /// Owns the unmanaged buffer: it frees the old one with FreeHGlobal, then stores a fresh
    /// StringToHGlobalUni copy, or 0 when text is null. Any pointer GetWideString gave out for this
    /// slot is no longer valid after the next call. The slot must start at 0, as the Construct
    /// methods arrange, because any nonzero value is freed.
    /// </summary>
    internal unsafe static StringToWchar* SetStringToWchar(
        StringToWchar* value, 
        string text) {
        if ((((long*)(value))[0] != 0)) {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(((long*)(value))[0]));
        }
        ((long*)(value))[0] = ((text != null) ? (long)System.Runtime.InteropServices.Marshal.StringToHGlobalUni(text) : 0);
        return value;
    }

    /// <summary>
    /// Attaches both handlers and a new CommCtrConnector to the shared toolbar, then moves the
    /// toolbar host window under hParent. The imp's own memory is left untouched.
    /// </summary>
    internal unsafe static InfoCenterImp* ConstructInfoCenterImp(
        InfoCenterImp* imp, 
        HWND__* hParent) {
        Autodesk.Internal.InfoCenter.InfoToolbar toolbar = Autodesk.Windows.ComponentManager.InfoCenterToolBar;
        toolbar.InfoToolbarButtonClicked += new System.EventHandler<Autodesk.Internal.InfoCenter.InfoToolbarItemClickedEventArgs>(ButtonClickedEvent);
        toolbar.RequestExchangeButtonUrl += new System.EventHandler<Autodesk.Internal.InfoCenter.RequestExchangeButtonUrlEventArgs>(OnRequestAuthorizedURL);
        toolbar.CommunicationCenterConnector = new CommCtrConnector();
        SetParent(GetInfoCenterWindowImpl(imp), hParent);
        return imp;
    }

    /// <summary>
    /// Each click creates a new RibbonCommandHandler and passes it the clicked item.
    /// </summary>
    internal static void ButtonClickedEvent(
        object sender, 
        Autodesk.Internal.InfoCenter.InfoToolbarItemClickedEventArgs args) {
        new RibbonCommandHandler().Execute(args.Item);
    }

    /// <summary>
    /// Stores the file name that LoadQuickAccessStateImpl and SaveQuickAccessStateImpl join onto
    /// the manager path.
    /// </summary>
    internal unsafe static QuickAccessToolBarImp* ConstructQuickAccessToolBarImp(
        QuickAccessToolBarImp* imp) {
        InitScopeBlock(((ScopeBlock*)(imp)));
        SetScopeBlockText(((ScopeBlock*)(imp)), "QuickAccessToolBar.xml");
        return imp;
    }

    internal unsafe static ToolTipImp* ConstructToolTipImp(
        ToolTipImp* imp) {
        InitInstanceBlock(((InstanceBlock*)(imp)));
        SetInstanceBlockToolTip(((InstanceBlock*)(imp)), new Autodesk.Internal.Windows.ToolTip());
        return imp;
    }

    /// <summary>
    /// Delegates to ConstructStatusBarHost instead of inlining it, with the same owned guard around
    /// the host block.
    /// </summary>
    internal unsafe static void CreateStatusBarHost(
        HWND__* hWndApplicationStatusBar) {
        if ((StatusBarHostInstance == null)) {
            StatusBarHost* host = ((StatusBarHost*)(@new(8)));
            bool owned = false;
            StatusBarHost* result;
            try {
                if ((host != null)) {
                    result = ConstructStatusBarHost(host, hWndApplicationStatusBar);
                }
                else {
                    result = null;
                }
                owned = true;
            }
            finally {
                if (!owned) {
                    delete((void*)(host));
                }
            }
            StatusBarHostInstance = result;
        }
    }

    internal unsafe static void DestroyStatusBarHost() {
        StatusBarHost* host = StatusBarHostInstance;
        if ((host != null)) {
            DestructStatusBarHost(host);
            delete((void*)(host));
        }
        StatusBarHostInstance = null;
    }

    // A RibbonItemHost holds the ContextBlock of a ribbon, application menu or QAT item at 0.
    internal unsafe static RibbonItemHost* ConstructRibbonItemHost(
        RibbonItemHost* host, 
        RibbonBarHost* ribbonBar, 
         char* pszId) {
        string id = new string(pszId);
        Autodesk.Windows.RibbonItem item = null;
        // Searches in a fixed order and stops at the first hit. The ribbon bar is searched only
        // when ribbonBar and its imp exist, then the application menu tree, then the top-level QAT
        // items. If nothing matches, the ContextBlock still gets a handle, targeting null.
        if (((ribbonBar != null) && (((long*)(ribbonBar))[0] != 0))) {
            item = FindRibbonBarItem((RibbonBarImp*)((long*)(ribbonBar))[0], id);
        }
        if ((item == null)) {
            // Reads ApplicationMenu.MenuContent.Items, so the menu needs content, for example from
            // LoadApplicationMenuImpl, whenever the ribbon search misses.
            item = FindApplicationMenuItem(null, Autodesk.Windows.ComponentManager.ApplicationMenu.MenuContent.Items, id);
        }
        if ((item == null)) {
            item = FindQuickAccessItem(null, id);
        }
        InitContextBlock(((ContextBlock*)(host)), item);
        return host;
    }

    /// <summary>
    /// Frees only the handle; the item itself stays wherever it was placed.
    /// </summary>
    internal unsafe static void DestructRibbonItemHost(
        RibbonItemHost* host) {
        FreeContextBlock(((ContextBlock*)(host)));
    }

    internal unsafe static ContextBlock* GetRibbonItemBlock(
        RibbonItemHost* host) {
        return ((ContextBlock*)(host));
    }

    internal unsafe static Autodesk.Windows.RibbonItem GetRibbonItemFromBlock(
        ContextBlock* block) {
        return AccessContextBlockItem(block);
    }

    // Not inlined: the ribbon bar needs WPF, the application menu and the QAT do not.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal unsafe static Autodesk.Windows.RibbonItem FindRibbonBarItem(
        RibbonBarImp* imp, 
        string id) {
        return GetRibbonBarControl(imp).FindItem(id);
    }

    // The ribbon bar's imp: the HwndSource that hosts the control (ScopeRecord) at 0, the
    // CFDRibbonControl (ContextRecord) at 8, the active tab's name (StringToWchar) at 16.
    internal unsafe static RibbonBarHost* ConstructRibbonBarHost(
        RibbonBarHost* host) {
        *((long*)(host)) = 0;
        // 24 bytes holds exactly the three 8-byte slots that ConstructRibbonBarImp fills.
        RibbonBarImp* imp = ((RibbonBarImp*)(@new(24)));
        bool owned = false;
        RibbonBarImp* result;
        try {
            if ((imp != null)) {
                result = ConstructRibbonBarImp(imp);
            }
            else {
                result = null;
            }
            owned = true;
        }
        finally {
            if (!owned) {
                delete((void*)(imp));
            }
        }
        *((long*)(host)) = (long)(result);
        return host;
    }

    internal unsafe static RibbonBarImp* ConstructRibbonBarImp(
        RibbonBarImp* imp) {
        // Slots 0 and 8 get handles with null targets, and slot 16 starts at 0 so that
        // SetStringToWchar has nothing to free. The control is stored only after that. The
        // HwndSource arrives later, in AttachRibbonBarImpl.
        InitScopeRecord(((ScopeRecord*)(imp)));
        InitContextRecord(((ContextRecord*)(((long)(imp)) + 8)));
        ((long*)(imp))[2] = 0;
        SetContextRecordControl(((ContextRecord*)(((long)(imp)) + 8)), new CFDRibbonControl());
        return imp;
    }

    internal unsafe static void DestructRibbonBarImp(
        RibbonBarImp* imp) {
        // Detaching comes first, while the ScopeRecord handle can still be read; freeing the
        // handles first would make GetScopeRecordSource throw.
        DetachRibbonBarImpl(imp);
        SetStringToWchar(((StringToWchar*)(((long)(imp)) + 16)), null);
        FreeContextRecord(((ContextRecord*)(((long)(imp)) + 8)));
        FreeScopeRecord(((ScopeRecord*)(imp)));
    }

    internal unsafe static CFDRibbonControl GetRibbonBarControl(
        RibbonBarImp* imp) {
        return AccessContextRecordControl(((ContextRecord*)(((long)(imp)) + 8)));
    }

    /// <summary>
    /// Returns false without reading anything when the file is missing. Otherwise it moves the
    /// loaded ribbon's tabs into the existing CFDRibbonControl, after any tabs already there.
    /// </summary>
    internal unsafe static bool LoadRibbonBarImpl(
        RibbonBarImp* imp, 
         char* pszFile) {
        if ((System.IO.File.Exists(new string(pszFile)) == false)) {
            return false;
        }
        System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new string(pszFile));
        reader.XmlResolver = null;
        Autodesk.Windows.RibbonControl ribbon;
        try {
            // A root that is not a RibbonControl throws InvalidCastException, and the finally
            // block closes the reader either way.
            ribbon = ((Autodesk.Windows.RibbonControl)(System.Windows.Markup.XamlReader.Load((System.Xml.XmlReader)reader)));
        }
        finally {
            reader.Close();
        }
        CFDRibbonControl control = GetRibbonBarControl(imp);
        // The copy keeps the tabs after Clear empties the loaded control, so each tab belongs to
        // only one Tabs collection at a time.
        System.Collections.Generic.List<Autodesk.Windows.RibbonTab> tabs = new System.Collections.Generic.List<Autodesk.Windows.RibbonTab>(ribbon.Tabs);
        ribbon.Tabs.Clear();
        for (int index = 0; (index < tabs.Count); index = (index + 1))
        {
            control.Tabs.Add(tabs[index]);
        }
        // A tab is activated only when none is active, so a second load keeps the current tab. For
        // example, loading 3 tabs into an empty control makes the first of them active.
        if (((control.ActiveTab == null) && (control.Tabs.Count > 0))) {
            control.ActiveTab = control.Tabs[0];
        }
        return true;
    }

    internal unsafe static void RefreshRibbonBarImpl(
        RibbonBarImp* imp) {
        GetRibbonBarControl(imp).UpdateLayout();
    }

    /// <summary>
    /// Detaches any earlier source first, so repeated attaches leave exactly one HwndSource. The
    /// new child window is created under hWnd with the control as its RootVisual and is sized at
    /// once.
    /// </summary>
    internal unsafe static void AttachRibbonBarImpl(
        RibbonBarImp* imp, 
        HWND__* hWnd) {
        DetachRibbonBarImpl(imp);
        System.Windows.Interop.HwndSourceParameters parameters = new System.Windows.Interop.HwndSourceParameters("AirLookRibbonBar");
        parameters.ParentWindow = new System.IntPtr(((void*)(hWnd)));
        // WS_CHILD | WS_VISIBLE
        parameters.WindowStyle = 1342177280;
        System.Windows.Interop.HwndSource source = new System.Windows.Interop.HwndSource(parameters);
        source.RootVisual = GetRibbonBarControl(imp);
        SetScopeRecordSource(((ScopeRecord*)(imp)), source);
        ResizeRibbonBarImpl(imp);
    }

    /// <summary>
    /// Clearing RootVisual before Dispose disconnects the control from the window before that
    /// window is destroyed, so the same control can become the RootVisual of the next source. The
    /// record is then set to null, which makes a second call do nothing.
    /// </summary>
    internal unsafe static void DetachRibbonBarImpl(
        RibbonBarImp* imp) {
        System.Windows.Interop.HwndSource source = GetScopeRecordSource(((ScopeRecord*)(imp)));
        if ((source != null)) {
            source.RootVisual = null;
            source.Dispose();
            SetScopeRecordSource(((ScopeRecord*)(imp)), null);
        }
    }

    internal unsafe static void ResizeRibbonBarImpl(
        RibbonBarImp* imp) {
        System.Windows.Interop.HwndSource source = AccessScopeRecordSource(((ScopeRecord*)(imp)));
        // Returns early when the bar is not attached.
        if ((source == null)) {
            return;
        }
        HWND__* window = (HWND__*)((void*)(source.Handle));
        // The RECT is a 16-byte block of four ints: left, top, right, bottom. For example
        // 0,0,1200,150 gives a width of 1200 and a height of 150.
        tagRECT* rect = ((tagRECT*)(@new(16)));
        GetClientRect(GetParent(window), rect);
        int width = (((int*)(rect))[2] - ((int*)(rect))[0]);
        int height = (((int*)(rect))[3] - ((int*)(rect))[1]);
        delete((void*)(rect));
        MoveWindow(window, 0, 0, width, height, 1);
        // HostWindowResized takes device-independent units, computed as pixels * 96 / DPI. For
        // example, 1200 pixels at DpiX 144 gives 800.
        GetRibbonBarControl(imp).HostWindowResized(new System.Windows.Size(((width * 96.0) / DpiX), ((height * 96.0) / DpiY)));
    }

    internal unsafe static void ActivateRibbonTabImpl(
        RibbonBarImp* imp, 
         char* tabName) {
        // An unknown name leaves the active tab unchanged.
        Autodesk.Windows.RibbonTab tab = GetRibbonBarControl(imp).FindTab(new string(tabName));
        if ((tab != null)) {
            GetRibbonBarControl(imp).ActiveTab = tab;
        }
    }

    internal unsafe static char* GetActiveRibbonTabImpl(
        RibbonBarImp* imp) {
        Autodesk.Windows.RibbonTab tab = GetRibbonBarControl(imp).ActiveTab;
        // Returns the active tab's Id, not its Title. With no active tab, the slot is set to 0 and
        // the result is null.
        StringToWchar* name = SetStringToWchar(((StringToWchar*)(((long)(imp)) + 16)), ((tab != null) ? tab.Id : null));
        return GetWideString(name);
    }

    internal unsafe static void SetRibbonTabTextImpl(
        RibbonBarImp* imp, 
         char* tabName, 
         char* text) {
        // Unknown names are ignored; only the Title of a found tab changes.
        Autodesk.Windows.RibbonTab tab = GetRibbonBarControl(imp).FindTab(new string(tabName));
        if ((tab != null)) {
            tab.Title = new string(text);
        }
    }

    internal unsafe static void RemoveRibbonTabImpl(
        RibbonBarImp* imp, 
         char* tabName) {
        Autodesk.Windows.RibbonTab tab = GetRibbonBarControl(imp).FindTab(new string(tabName));
        if ((tab != null)) {
            GetRibbonBarControl(imp).Tabs.Remove(tab);
        }
    }

    // The bar's state: 0 shown, 1 minimized.
    internal unsafe static void SetRibbonBarStateImpl(
        RibbonBarImp* imp, 
        int state) {
        // Any nonzero value collapses the bar, so 2 behaves like 1, and a later GetRibbonBarState
        // reports 1.
        GetRibbonBarControl(imp).IsCollapsed = (state != 0);
    }

    internal unsafe static int GetRibbonBarStateImpl(
        RibbonBarImp* imp) {
        return (GetRibbonBarControl(imp).IsCollapsed ? 1 : 0);
    }

    internal unsafe static void MinimizeRibbonBarImpl(
        RibbonBarImp* imp) {
        GetRibbonBarControl(imp).IsCollapsed = true;
    }

    internal unsafe static void RestoreRibbonBarImpl(
        RibbonBarImp* imp) {
        GetRibbonBarControl(imp).IsCollapsed = false;
    }

    /// <summary>
    /// Does not reload any tabs. It expands the bar and, when at least one tab exists, activates
    /// the first.
    /// </summary>
    internal unsafe static void ResetRibbonBarImpl(
        RibbonBarImp* imp) {
        CFDRibbonControl control = GetRibbonBarControl(imp);
        control.IsCollapsed = false;
        if ((control.Tabs.Count > 0)) {
            control.ActiveTab = control.Tabs[0];
        }
    }

    internal unsafe static void EnableRibbonBarImpl(
        RibbonBarImp* imp, 
        bool bEnabled) {
        GetRibbonBarControl(imp).IsEnabled = bEnabled;
    }

    internal unsafe static bool IsRibbonBarEnabledImpl(
        RibbonBarImp* imp) {
        return GetRibbonBarControl(imp).IsEnabled;
    }

    // The vault's imp: the connection (ThreadLocalSlot) at 0, a ThreadLocalBlock at 8, the selected
    // entities (ModuleBlock) at 16, a ProcessHandleBlock at 24, then the selected vault path, the
    // downloaded file's local path and the download's error message (StringToWchar) at 32, 40, 48.
    internal unsafe static vaultImp* ConstructVaultImp(
        vaultImp* imp) {
        // The four handle slots start with null targets. Slots 32, 40 and 48 are zeroed so that
        // SetStringToWchar treats them as empty.
        InitThreadLocalSlot(((ThreadLocalSlot*)(imp)));
        InitThreadLocalBlock(((ThreadLocalBlock*)(((long)(imp)) + 8)));
        InitModuleBlock(((ModuleBlock*)(((long)(imp)) + 16)));
        InitProcessHandleBlock(((ProcessHandleBlock*)(((long)(imp)) + 24)));
        ((long*)(imp))[4] = 0;
        ((long*)(imp))[5] = 0;
        ((long*)(imp))[6] = 0;
        return imp;
    }

    internal unsafe static void DestructVaultImp(
        vaultImp* imp) {
        // Releases in reverse order of construction: the three string buffers first, then each
        // handle. The connection handle is freed without logging out.
        SetStringToWchar(((StringToWchar*)(((long)(imp)) + 48)), null);
        SetStringToWchar(((StringToWchar*)(((long)(imp)) + 40)), null);
        SetStringToWchar(((StringToWchar*)(((long)(imp)) + 32)), null);
        FreeProcessHandleBlock(((ProcessHandleBlock*)(((long)(imp)) + 24)));
        FreeModuleBlock(((ModuleBlock*)(((long)(imp)) + 16)));
        FreeThreadLocalBlock(((ThreadLocalBlock*)(((long)(imp)) + 8)));
        FreeThreadLocalSlot(((ThreadLocalSlot*)(imp)));
    }

    // Downloads the vault file `source` into the folder `destination`: returns the local file's path,
    // or null with the reason in *result.
    internal unsafe static char* VaultDownloadImpl(
        vaultImp* imp, 
         char* source, 
         char** result, 
         char* destination) {
        // Both output slots are cleared first, so each call reports only its own outcome. On
        // success the path is set and the message stays 0; on failure the message is set and the
        // returned path is null. Both pointers stay valid until the next download.
        StringToWchar* localPath = SetStringToWchar(((StringToWchar*)(((long)(imp)) + 40)), null);
        StringToWchar* message = SetStringToWchar(((StringToWchar*)(((long)(imp)) + 48)), null);
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection connection = GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)));
        if ((((object)connection) == null) || (connection.IsConnected == false)) {
            SetStringToWchar(message, "Not logged in to Vault.");
        }
        else {
            try {
                string[] paths = new string[1];
                paths[0] = new string(source);
                // One path is looked up and only the first result is read. A negative Id is
                // treated as no such file.
                Autodesk.Connectivity.WebServices.File file = connection.WebServiceManager.DocumentService.FindLatestFilesByPaths(paths)[0];
                if ((file.Id < 0)) {
                    SetStringToWchar(message, "File not found in Vault: " + paths[0]);
                }
                else {
                    Autodesk.DataManagement.Client.Framework.Vault.Settings.AcquireFilesSettings settings = new Autodesk.DataManagement.Client.Framework.Vault.Settings.AcquireFilesSettings(connection, false);
                    settings.LocalPath = new Autodesk.DataManagement.Client.Framework.Currency.FolderPathAbsolute(new string(destination));
                    settings.AddEntityToAcquire(((Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity)(new Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.FileIteration(connection, file))));
                    System.Collections.IEnumerator acquireResults = ((System.Collections.IEnumerable)(connection.FileManager.AcquireFiles(settings).FileResults)).GetEnumerator();
                    acquireResults.MoveNext();
                    // One entity was queued, so only the first acquisition result is read, and its
                    // LocalPath becomes the returned string.
                    SetStringToWchar(localPath, ((Autodesk.DataManagement.Client.Framework.Vault.Results.FileAcquisitionResult)(acquireResults.Current)).LocalPath.FullPath);
                }
            }
            catch (System.Exception exc) {
                SetStringToWchar(message, "Vault download failed. " + exc.Message);
            }
        }
        // result is optional. Passing null skips the message, leaving the null return as the only
        // sign of failure.
        if ((result != null)) {
            *result = GetWideString(message);
        }
        return GetWideString(localPath);
    }

    // Lets the user select a vault folder (type 0) or file (type 1): its id and vault path.
    internal unsafe static bool VaultSelectImpl(
        vaultImp* imp, 
        int type, 
        long* id, 
         char** path) {
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Connections.Connection connection = GetThreadLocalSlotConnection(((ThreadLocalSlot*)(imp)));
        if ((((object)connection) == null) || (connection.IsConnected == false)) {
            return false;
        }
        Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.SelectEntitySettings settings = new Autodesk.DataManagement.Client.Framework.Vault.Forms.Settings.SelectEntitySettings();
        // Any type other than 0 selects files, so 2 behaves like 1.
        settings.ActionableEntityClassIds.Add(((type == 0) ? "FLDR" : "FILE"));
        Autodesk.DataManagement.Client.Framework.Vault.Forms.SelectEntityResults results = Autodesk.DataManagement.Client.Framework.Vault.Forms.Library.SelectEntity(connection, settings);
        if ((results == null)) {
            return false;
        }
        System.Collections.Generic.List<Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity> entities = new System.Collections.Generic.List<Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity>(results.SelectedEntities);
        // The whole selection list is kept in the ModuleBlock, even when empty, though only the
        // first entity is reported.
        SetModuleBlockEntities(((ModuleBlock*)(((long)(imp)) + 16)), entities);
        if ((entities.Count == 0)) {
            return false;
        }
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.IEntity entity = entities[0];
        Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.Folder folder = (entity as Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.Folder);
        // A folder's full name is used as it is. A file's path is its parent folder's full name, a
        // slash and its own name, so parent A and file b give A/b. An entity that is neither a
        // folder nor a FileIteration makes the cast throw.
        string fullName = ((folder != null) ? folder.FullName : (((Autodesk.DataManagement.Client.Framework.Vault.Currency.Entities.FileIteration)(entity)).Parent.FullName + "/" + entity.EntityName));
        SetStringToWchar(((StringToWchar*)(((long)(imp)) + 32)), fullName);
        // id and path are optional outputs. path points into slot 32 and stays valid until the
        // next selection.
        if ((id != null)) {
            *id = entity.EntityIterationId;
        }
        if ((path != null)) {
            *path = GetVaultPathImpl(imp);
        }
        return true;
    }

    internal unsafe static char* GetVaultPathImpl(
        vaultImp* imp) {
        return GetWideString(((StringToWchar*)(((long)(imp)) + 32)));
    }
}
