// The example host: plays the part of CFD, which loads AirLook and calls its functions. One
// sub-command a job; input from the command line; prints what the module gives back.
// Everything handed to the module is native memory from its own `new` (below 2 GiB, for the CAD-model part).
using System;
using System.Runtime.InteropServices;
using Autodesk.Windows;
using static Module1;

/// <summary>
/// Each sub-command is one static method that drives the module through Module1's functions and
/// prints what comes back. The class is unsafe because nearly every call passes raw pointers into
/// blocks that are laid out by byte offset.
/// </summary>
internal static unsafe class Program
{
    /// <summary>
    /// Win32 PeekMessageW. Only ReadMessage uses it, to look at what was posted to a window handle;
    /// the MSG buffer is passed as a long pointer.
    /// </summary>
    [DllImport("USER32.dll")]
    private static extern int PeekMessageW(long* msg, void* hwnd, uint min, uint max, uint remove);

    /// <summary>
    /// Exits with 2 when there are no arguments or the sub-command is unknown, and with 0
    /// otherwise. Exceptions from parsing or from the module are not caught here, so they end the
    /// process.
    /// </summary>
    private static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Host shell|menu|infocenter|qat|tooltip|ribbon|command|vault|model|props|config|tags ARGS…");
            return 2;
        }
        // a holds the arguments after the sub-command name. Each case indexes it directly, so a
        // sub-command given too few arguments ends in IndexOutOfRangeException, and int.Parse or
        // long.Parse throw on text that is not a number.
        string[] a = new string[args.Length - 1];
        Array.Copy(args, 1, a, 0, a.Length);
        switch (args[0])
        {
            case "shell": Shell(a[0], long.Parse(a[1])); break;
            case "menu": Menu(a); break;
            case "infocenter": InfoCenter(a); break;
            // Qat and Vault get a[0] as their folder and also the whole array. Their loops start
            // at index 1, so the folder is never taken as an item.
            case "qat": Qat(a[0], a); break;
            case "tooltip": ToolTip(a[0], a[1]); break;
            case "ribbon": Ribbon(a[0]); break;
            case "command": Command(int.Parse(a[0])); break;
            case "vault": Vault(a[0], a); break;
            case "model": Model(a[0]); break;
            case "props": Props(a); break;
            case "config": Config(a[0], a[1], a[2]); break;
            case "tags": Tags(a); break;
            default: Console.Error.WriteLine("unknown sub-command " + args[0]); return 2;
        }
        return 0;
    }

    // A copy of s in the module's native memory.
    internal static char* W(string s)
    {
        // Allocates two bytes per UTF-16 code unit plus a terminator, so "abc" takes 3 * 2 + 2 = 8
        // bytes. The chars are copied as they are, with no encoding change.
        char* p = (char*)@new((uint)(s.Length * 2 + 2));
        for (int i = 0; i < s.Length; i++) p[i] = s[i];
        p[s.Length] = '\0';
        return p;
    }

    // A zeroed native block of the module's memory.
    internal static void* Block(int size)
    {
        // The loop clears every byte so that each field the module later reads starts at zero,
        // whatever @new returns. Callers size each block by hand because the opaque structs carry
        // no layout.
        byte* p = (byte*)@new((uint)size);
        for (int i = 0; i < size; i++) p[i] = 0;
        return p;
    }

    /// <summary>
    /// A null pointer from a getter prints as "(null)" instead of throwing.
    /// </summary>
    private static string S(char* p) => p == null ? "(null)" : new string(p);

    // The first message posted to the window, as "message wParam", or "none".
    internal static string ReadMessage(void* hwnd)
    {
        // The 48-byte buffer is read with the 64-bit MSG layout. The message number is the low 32
        // bits of the second 8-byte slot, hence the int cast, and wParam is the third slot. Remove
        // flag 1 takes the message off the queue, so a second call does not see it again.
        long* msg = stackalloc long[6];
        return PeekMessageW(msg, hwnd, 0, 0, 1) != 0 ? (int)msg[1] + " " + msg[2] : "none";
    }

    private static AirlookManager* Manager(string dataDir)
    {
        // The manager is created, then fetched through its getter rather than taken from the
        // create call, and given the data folder as a module-owned wide string. Shell, InfoCenter,
        // Qat and Vault all start this way and end with DestroyAirlookManager.
        CreateAirlookManager();
        AirlookManager* manager = GetAirlookManager();
        SetAirlookManagerPath(manager, W(dataDir));
        return manager;
    }

    private static void Shell(string dataDir, long hwnd)
    {
        AirlookManager* manager = Manager(dataDir);
        // The window handle arrives on the command line as a decimal number and is cast straight
        // to HWND__*.
        SetApplicationWindow(manager, (HWND__*)hwnd);
        ReadScreenDpi();
        // All hosts are created after the application window and screen DPI are set.
        CreateApplicationMenuHost(); CreateInfoCenterHost((HWND__*)hwnd); CreateQuickAccessToolBarHost();
        CreateStatusBarHost((HWND__*)hwnd); CreateToolTipHost(); CreateVaultHost();
        Console.WriteLine("data folder: " + S(GetAirlookManagerPath(manager)));
        Console.WriteLine("application window: " + (long)GetApplicationWindow(manager));
        Console.WriteLine("dpi: " + DpiX + " x " + DpiY);
        Console.WriteLine("hosts: menu " + (GetApplicationMenuHost() != null) + ", infocenter " + (GetInfoCenterHost() != null)
            + ", qat " + (GetQuickAccessToolBarHost() != null) + ", status bar " + (GetStatusBarHost() != null)
            + ", tooltip " + (GetToolTipHost() != null) + ", vault " + (GetVaultHost() != null));
        // Prints the parent of the InfoCenter's window, which can be compared with the
        // command-line handle that CreateInfoCenterHost received.
        Console.WriteLine("infocenter window parent: " + (long)GetParent(GetInfoCenterWindow(GetInfoCenterHost())));
        // The hosts are destroyed in exactly the reverse order of their creation, with the manager
        // last.
        DestroyVaultHost(); DestroyToolTipHost(); DestroyStatusBarHost(); DestroyQuickAccessToolBarHost();
        DestroyInfoCenterHost(); DestroyApplicationMenuHost(); DestroyAirlookManager();
        // Queried after destruction, so the output shows whether the getters go back to null.
        Console.WriteLine("after destroy: manager " + (GetAirlookManager() != null) + ", status bar " + (GetStatusBarHost() != null));
    }

    private static void Menu(string[] files)
    {
        CreateApplicationMenuHost();
        ApplicationMenuHost* host = GetApplicationMenuHost();
        // ComponentManager hands back the same lazily made menu on every access, so this reference
        // sees whatever the module does to the menu afterwards.
        ApplicationMenu menu = ComponentManager.ApplicationMenu;
        CustomizeApplicationMenu(host);
        Console.WriteLine("exit text: " + menu.ExitButton.Text + ", recent button visible: " + menu.RecentDocumentsButton.IsVisible);
        foreach (string file in files) AddRecentDocument(host, W(file));
        foreach (RibbonItem item in menu.MenuContent.RecentDocuments) Console.WriteLine("recent: " + item.Id + " " + item.Text);
        // The lookup passes null as its first argument and searches only the recent-documents
        // collection. The found item is cast to DocumentItem, so any other item type under that id
        // would throw InvalidCastException.
        RibbonItem found = FindApplicationMenuItem(null, menu.MenuContent.RecentDocuments, "ID_RecentFile_0");
        Console.WriteLine("find ID_RecentFile_0: " + (found == null ? "(none)" : ((DocumentItem)found).FullName));
        // A placement is set before hiding, so the next print shows what HideApplicationMenu
        // leaves of it and of the button visibility.
        menu.PlacementRectangle = new System.Windows.Rect(10, 20, 300, 400);
        HideApplicationMenu(host);
        Console.WriteLine("hidden: exit visible " + menu.ExitButton.IsVisible + ", options visible " + menu.OptionsButton.IsVisible + ", placement " + menu.PlacementRectangle);
        ClearRecentDocuments(host);
        Console.WriteLine("recent after clear: " + menu.MenuContent.RecentDocuments.Count);
        DestroyApplicationMenuHost();
    }

    // infocenter NAME SERIAL LOCALE RELEASE: the product fields, then the InfoCenter under a parent window.
    private static void InfoCenter(string[] product)
    {
        // The data folder here is fixed at /tmp. The four product fields are copied into the
        // manager's own buffers, with 1024 as the wchar count that wcscpy_s may fill.
        AirlookManager* manager = Manager("/tmp");
        wcscpy_s(GetAirlookManagerProductName(manager), 1024u, W(product[0]));
        wcscpy_s(GetAirlookManagerSerialNumber(manager), 1024u, W(product[1]));
        wcscpy_s(GetAirlookManagerLocale(manager), 1024u, W(product[2]));
        wcscpy_s(GetAirlookManagerRelease(manager), 1024u, W(product[3]));
        // 0x500 is the application window, and ReadMessage later reads the same number back once
        // an InfoCenter command has run; 0x600 is the parent given to the InfoCenter host.
        SetApplicationWindow(manager, (HWND__*)0x500);
        CreateInfoCenterHost((HWND__*)0x600);
        InfoCenterHost* host = GetInfoCenterHost();
        ExecuteInfoCenterItem(host);
        var toolbar = ComponentManager.InfoCenterToolBar;
        Console.WriteLine("opened: " + toolbar.OpenedUrl);
        Console.Write("visible:");
        // Prints id=visibility for every item in the toolbar source.
        foreach (RibbonItem item in toolbar.Source.Items) Console.Write(" " + item.Id + "=" + item.IsVisible);
        Console.WriteLine();
        var profile = toolbar.CommunicationCenterConnector.GetProductProfile();
        Console.WriteLine("profile: " + profile.ProductName + " / " + profile.SerialNumber + " / " + profile.Locale + " / " + profile.Release + " / " + profile.ProductPath);
        Console.WriteLine("subaware: " + toolbar.CommunicationCenterConnector.SubAwareClientInfo);
        ((RibbonCommandItem)toolbar.Source.Items[4]).CommandParameter = 57670;
        // Item 4 must exist and be a RibbonCommandItem, because the cast above gives it 57670 as
        // its command parameter. Whatever executing it posts is then read from the queue of 0x500.
        toolbar.Execute(toolbar.Source.Items[4]);
        Console.WriteLine("application window received: " + ReadMessage((void*)0x500));
        DestroyInfoCenterHost();
        // The toolbar object stays reachable through ComponentManager after DestroyInfoCenterHost.
        // This handler, added afterwards, and the execution of item 1 therefore show what the
        // toolbar does once its host is gone; the handler prints (none) when FullUrl is null.
        toolbar.RequestExchangeButtonUrl += (sender, args) => Console.WriteLine("exchange URL after destroy: " + (args.FullUrl ?? "(none)"));
        toolbar.Execute(toolbar.Source.Items[1]);
        DestroyAirlookManager();
    }

    // qat DATA_DIR ID…: items with those ids (made in the application menu) added to the QAT.
    private static void Qat(string dataDir, string[] a)
    {
        // The manager's pointer is dropped here; only the argument-free DestroyAirlookManager at
        // the end deals with it again.
        Manager(dataDir);
        CreateQuickAccessToolBarHost();
        QuickAccessToolBarHost* host = GetQuickAccessToolBarHost();
        for (int i = 1; i < a.Length; i++)
        {
            // Each id is first added as a button to the application menu content. Only then is an
            // 8-byte RibbonItemHost built for it, added to the QAT and destructed again in the
            // same pass.
            ComponentManager.ApplicationMenu.MenuContent.Items.Add(new RibbonButton { Id = a[i], Text = "Item " + a[i] });
            RibbonItemHost* item = (RibbonItemHost*)Block(8);
            ConstructRibbonItemHost(item, null, W(a[i]));
            AddQuickAccessItem(host, item);
            // A separator follows the last id, but only when there are at least two ids. For "qat
            // DIR A B C", i runs 1 to 3 and the separator comes with C; for "qat DIR A", i is 1
            // and none is added.
            if (i == a.Length - 1 && i > 1) AddQuickAccessSeparator(host, item);
            DestructRibbonItemHost(item);
        }
        EnableQuickAccessToolBar(host, false);
        Console.WriteLine("enabled after disable: " + IsQuickAccessToolBarEnabled(host));
        EnableQuickAccessToolBar(host, true);
        // The state is saved, then the items are cleared and the toolbar disabled directly through
        // ComponentManager, then the state is loaded. The items and enabled flag printed below can
        // therefore only have come from the saved state.
        SaveQuickAccessState(host);
        ComponentManager.QuickAccessToolBar.Items.Clear();
        ComponentManager.QuickAccessToolBar.IsEnabled = false;
        LoadQuickAccessState(host);
        Console.WriteLine("loaded, enabled: " + IsQuickAccessToolBarEnabled(host));
        foreach (RibbonItem item in ComponentManager.QuickAccessToolBar.Items)
            Console.WriteLine("item: " + (item is RibbonSeparator ? "separator" : item.Id + " " + item.Text));
        // Looks up the first id, and is skipped when no ids were given.
        if (a.Length > 1) Console.WriteLine("find " + a[1] + ": " + (FindQuickAccessItem(null, a[1]) != null));
        DestroyQuickAccessToolBarHost();
        DestroyAirlookManager();
    }

    private static void ToolTip(string xaml, string key)
    {
        CreateToolTipHost();
        ToolTipHost* host = GetToolTipHost();
        // Both the XAML path, made absolute, and the key are handed over as module-owned wide
        // strings.
        ShowToolTip(host, W(System.IO.Path.GetFullPath(xaml)), W(key));
        // Takes the host's first 8 bytes as a pointer and passes it as an InstanceBlock to get the
        // managed tooltip object. Its IsOpen can then be read directly before and after
        // CloseToolTip.
        var tip = AccessInstanceBlockToolTip((InstanceBlock*)((long*)host)[0]);
        Console.WriteLine("open: " + tip.IsOpen + ", content: " + tip.Content);
        CloseToolTip(host, true);
        Console.WriteLine("after close: " + tip.IsOpen);
        DestroyToolTipHost();
    }

    // ribbon FILE: needs WPF (the ribbon is a WPF control); under Mono it stops at the control.
    private static void Ribbon(string file)
    {
        // The host is an 8-byte zeroed block constructed in place. Any exception from the calls is
        // caught and printed, and after one DetachRibbonBar and DestructRibbonBarHost do not run.
        RibbonBarHost* host = (RibbonBarHost*)Block(8);
        try
        {
            ConstructRibbonBarHost(host);
            Console.WriteLine("loaded: " + LoadRibbonBar(host, W(System.IO.Path.GetFullPath(file))));
            AttachRibbonBar(host, (HWND__*)0x700);
            Console.WriteLine("active tab: " + S(GetActiveRibbonTab(host)));
            MinimizeRibbonBar(host);
            // Prints the state as it stands after MinimizeRibbonBar.
            Console.WriteLine("state: " + GetRibbonBarState(host));
            DetachRibbonBar(host);
            DestructRibbonBarHost(host);
        }
        catch (Exception e)
        {
            Console.WriteLine("ribbon needs WPF: " + e.GetType().Name + ": " + e.Message);
        }
    }

    private static void Command(int id)
    {
        // The application window is set to 0x800 directly on ComponentManager, with no manager.
        // ReadMessage then checks that same handle for anything the command posted.
        ComponentManager.ApplicationWindow = (IntPtr)0x800;
        var handler = new RibbonCommandHandler();
        Console.WriteLine("can execute: " + handler.CanExecute(null));
        // The command-line id travels as the CommandParameter of a button built here.
        handler.Execute(new RibbonButton { Id = "ID_Command", CommandParameter = id });
        Console.WriteLine("application window received: " + ReadMessage((void*)0x800));
    }

    // vault STORE FILE…: each file checked in twice (new file, new version), downloaded and selected.
    private static void Vault(string store, string[] a)
    {
        // The store gets a data subfolder. Both environment variables are set before
        // CreateVaultHost. The preferences path string is reused at the end to check whether the
        // file remains after DeleteVaultSettings.
        string data = System.IO.Path.Combine(store, "data");
        System.IO.Directory.CreateDirectory(data);
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_STORE", store);
        Environment.SetEnvironmentVariable("AIRLOOK_VAULT_PREFERENCES", data + "//vault.dat");
        Manager(data);
        CreateVaultHost();
        VaultHost* host = GetVaultHost();
        VaultLogin(host);
        Console.WriteLine("logged in: " + IsVaultLoggedIn(host) + ", connected: " + IsVaultConnected(host));
        for (int i = 1; i < a.Length; i++)
        {
            string name = System.IO.Path.GetFileName(a[i]);
            // C# evaluates the two check-ins left to right, so "first" is the comment of the first
            // check-in and "second" of the repeat; 1 and -1 are passed as they are.
            Console.WriteLine("check in " + name + ": " + VaultCheckIn(host, W(a[i]), 1, -1, W("first")) + ", again: " + VaultCheckIn(host, W(a[i]), 1, -1, W("second")));
            char* result = null;
            // The file is downloaded by its vault path, "$/" plus its name, into a download folder
            // under the store. result is filled through its address and prints as (null) if
            // nothing sets it.
            char* local = VaultDownload(host, W("$/" + name), &result, W(System.IO.Path.Combine(store, "download")));
            Console.WriteLine("download: " + S(local) + " " + S(result));
            // AIRLOOK_VAULT_SELECT is set to the same vault path before each VaultSelect. id and
            // path start at 0 and null, so out-values left untouched show as such.
            Environment.SetEnvironmentVariable("AIRLOOK_VAULT_SELECT", "$/" + name);
            long id = 0;
            char* path = null;
            Console.WriteLine("select: " + VaultSelect(host, 1, &id, &path) + " id " + id + " " + S(path) + ", vault path " + S(GetVaultPath(host)));
        }
        VaultLogout(host);
        Console.WriteLine("after log-out: logged in " + IsVaultLoggedIn(host) + ", connected " + IsVaultConnected(host));
        // The vaultImp pointer is read from the first 8 bytes of the host, as done for the tooltip
        // host.
        DeleteVaultSettings((vaultImp*)((long*)host)[0]);
        Console.WriteLine("settings left: " + System.IO.File.Exists(data + "//vault.dat"));
        DestroyVaultHost();
        DestroyAirlookManager();
    }

    private static string Vector(Prop_Model_Base* model, ATT_MODEL_ID id)
    {
        // Three floats in a 12-byte block, printed as x y z, or "refused" when GetModelAttribute
        // returns false.
        float* v = (float*)Block(12);
        return GetModelAttribute(model, id, v) ? v[0] + " " + v[1] + " " + v[2] : "refused";
    }

    // A property manager with the model id at +1028 and the file path at +4.
    internal static Cad_Property_Manager_Base* PropertyManager(int modelId, string file)
    {
        // The path is a 512-wchar buffer at byte 4, so it ends at 4 + 512 * 2 = 1028, exactly
        // where the int model id sits. With a null file the path bytes stay zero.
        var manager = (Cad_Property_Manager_Base*)Block(2056);
        *(int*)((byte*)manager + 1028) = modelId;
        if (file != null) wcscpy_s((char*)((byte*)manager + 4), 512u, W(file));
        return manager;
    }

    private static void Model(string units)
    {
        // Any units text other than "imperial" gives a metric document.
        var document = new Autodesk.Revit.DB.Document(units == "imperial" ? Autodesk.Revit.DB.DisplayUnit.IMPERIAL : Autodesk.Revit.DB.DisplayUnit.METRIC);
        // Model id 7 goes into the property manager, so the model id printed below can be checked
        // against it.
        Prop_Model_Base* model = CreateModelProps(PropertyManager(7, null));
        InitializeRevitModel((Prop_Model_Revit*)model, new Autodesk.Revit.UI.UIApplication(document));
        int value;
        GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_UNIT_SYSTEM, &value);
        // The unit system's name is read as a wide string at byte 20 of the model, 8 bytes into
        // the 532-byte block at 12 that Props copies into a part.
        Console.WriteLine("unit system: " + value + " (" + new string((char*)((byte*)model + 12 + 8)) + ")");
        GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_ID, &value);
        Console.WriteLine("model id: " + value);
        Console.WriteLine("light: " + Vector(model, ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR) + ", up: " + Vector(model, ATT_MODEL_ID.ATT_MODEL_UP_VECTOR)
            + ", scale: " + Vector(model, ATT_MODEL_ID.ATT_MODEL_SCALE) + ", extent: " + Vector(model, ATT_MODEL_ID.ATT_MODEL_EXTENT));
        // Sixteen floats in 64 bytes; only the first and last elements are printed.
        CppImplementationDetails.Matrix4x4* matrix = (CppImplementationDetails.Matrix4x4*)Block(64);
        Console.WriteLine("view matrix: " + GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_VIEW_MTX, matrix) + " " + matrix->m[0] + " " + matrix->m[15]);
        GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_EXT_APP, &value);
        Console.WriteLine("ext app: " + value + ", parts: " + PartVectorSize(GetPartList(model)));
        *(double*)((byte*)model + 552) = 0; *(double*)((byte*)model + 888) = 5;
        // The two raw writes just above set the doubles at bytes 552 and 888 to 0 and 5. The light
        // and scale vectors are printed to show the change, and again after ResetLightDirection
        // and ResetScale.
        Console.WriteLine("changed: light " + Vector(model, ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR) + ", scale " + Vector(model, ATT_MODEL_ID.ATT_MODEL_SCALE));
        ResetLightDirection((Prop_Model_Revit*)model); ResetScale((Prop_Model_Revit*)model);
        Console.WriteLine("reset: light " + Vector(model, ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR) + ", scale " + Vector(model, ATT_MODEL_ID.ATT_MODEL_SCALE));
    }

    // props FILE NAME [MATERIAL [AMBTEMP [PRESSURE]]]: a part and a model's scene props through a file.
    private static void Props(string[] a)
    {
        // The file path is stored in the property manager and also passed to OpenFile. RemoveFile
        // at the end takes only the manager.
        Cad_Property_Manager_Base* manager = PropertyManager(1, a[0]);
        Prop_Model_Base* model = CreateModelProps(manager);
        InitializeRevitModel((Prop_Model_Revit*)model, new Autodesk.Revit.UI.UIApplication(new Autodesk.Revit.DB.Document(Autodesk.Revit.DB.DisplayUnit.METRIC)));
        // The part is a zeroed 4648-byte block filled by hand. It gets its name from SetPartName
        // and the 532 bytes at model+12 copied to part+1032. The material goes at 1572, and
        // doubles at 2856 and 2864 come from the optional arguments or their defaults.
        var part = (Prop_Part_Base*)Block(4648);
        SetPartName(part, W(a[1]));
        memmove((byte*)part + 1032, (byte*)model + 12, 532u);
        wcscpy_s((char*)((byte*)part + 1572), 512u, W(a.Length > 2 ? a[2] : "Air"));
        *(double*)((byte*)part + 2856) = a.Length > 3 ? double.Parse(a[3]) : 19.85;
        *(double*)((byte*)part + 2864) = a.Length > 4 ? double.Parse(a[4]) : 101325;
        var slot = (Prop_Part_Base**)Block(4);
        *slot = part;
        PartVectorPushBack(GetPartList(model), slot);
        _iobuf* fp = OpenFile(manager, W(a[0]), W("wb"));
        // && stops at the first failure, so the scene props, at byte 544 of the model, are written
        // only after the part props succeed. They are read back in the same order.
        bool written = WritePartProps(part, fp) && WriteSceneProps((Scene_Props_WF*)((byte*)model + 544), fp);
        CloseFile(manager, fp);
        // Fresh zeroed blocks receive the read, so everything printed below comes from the file.
        // The scene block is 976 bytes with its scene props at 544, the same offset as in the
        // model, so Vector can read it as a model.
        var read = (Prop_Part_Base*)Block(4648);
        var scene = (Prop_Model_Base*)Block(976);
        fp = OpenFile(manager, W(a[0]), W("rb"));
        bool readBack = ReadPartProps(read, fp) && ReadSceneProps((Scene_Props_WF*)((byte*)scene + 544), fp);
        CloseFile(manager, fp);
        Console.WriteLine("written: " + written + ", read: " + readBack + ", parts in model: " + PartVectorSize(GetPartList(model)));
        Console.WriteLine("name: " + new string(GetPartName(read)));
        // 2048 bytes hold 1024 wchars, and the buffer is reused: SCORSMODEL is printed as the
        // material and SCORSMODEL_DIR as its unit.
        char* text = (char*)Block(2048);
        GetPartAttribute(read, ATT_PART_ID.ATT_PART_SCORSMODEL, text);
        Console.Write("material: " + new string(text));
        GetPartAttribute(read, ATT_PART_ID.ATT_PART_SCORSMODEL_DIR, text);
        Console.WriteLine(", unit: " + new string(text));
        float* value = (float*)Block(12);
        GetPartScalarAttribute(read, ATT_PART_ID.ATT_PART_AMBTEMP, value);
        Console.Write("ambient temperature: " + value[0]);
        GetPartScalarAttribute(read, ATT_PART_ID.ATT_PART_PRESSURE, value);
        Console.WriteLine(", pressure: " + value[0]);
        Console.WriteLine("scene light: " + Vector(scene, ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR));
        // RemoveFile runs before File.Exists because the concatenation is evaluated left to right.
        Console.WriteLine("removed: " + RemoveFile(manager) + ", exists: " + System.IO.File.Exists(a[0]));
    }

    // config LAUNCH_CMD DOC_DIR TEMP_DIR: a configuration set up as CFD fills it.
    private static void Config(string launch, string docDir, string tempDir)
    {
        // The 3088-byte block ends with a 12-byte signal vector at 3076 (3076 + 12 = 3088), which
        // is constructed in place before anything is pushed.
        var configs = (Cad_Model_Configs*)Block(3088);
        Console.WriteLine("launch command set: " + SetLaunchCommand(configs, W(launch)));
        char* text = (char*)Block(1024);
        GetLaunchCommand(configs, text);
        Console.WriteLine("launch command: " + new string(text));
        // Writes the last path segment at byte 2052. "/home/u/docs/" is trimmed to "/home/u/docs",
        // the last '/' is found and "docs" is copied. A path with no separator gives -1 + 1 = 0
        // and is copied whole.
        wcscpy_s((char*)((byte*)configs + 2052), 512u, W(docDir.TrimEnd('/', '\\').Substring(docDir.TrimEnd('/', '\\').LastIndexOfAny(new[] { '/', '\\' }) + 1)));
        SignalVectorConstruct((std.SignalVector*)((byte*)configs + 3076));
        for (int i = 0; i < 3; i++)
        {
            // Each signal is a 13318-byte block prepared by InitPushInSignal and referenced from a
            // 4-byte slot. Its doc folder is a 512-wchar buffer at 1030 and its temp folder sits
            // at 1030 + 512 * 2 = 2054. NormalizeConfigPaths runs on each signal before it is
            // pushed.
            var signal = (_tagDsPushInSignal**)Block(4);
            *signal = InitPushInSignal((_tagDsPushInSignal*)Block(13318));
            wcscpy_s((char*)((byte*)*signal + 1030), 512u, W(docDir));
            wcscpy_s((char*)((byte*)*signal + 2054), 512u, W(tempDir));
            NormalizeConfigPaths(configs, *signal);
            SignalVectorPushBack((std.SignalVector*)((byte*)configs + 3076), signal);
        }
        // SignalVectorAt gives the address of element 0, and its first 4 bytes are taken as the
        // signal pointer. That holds because all module memory lies below 2 GiB.
        _tagDsPushInSignal* first = (_tagDsPushInSignal*)*(int*)SignalVectorAt((std.SignalVector*)((byte*)configs + 3076), 0);
        GetDocFolder(first, text);
        Console.Write("doc folder: " + new string(text));
        GetTempFolder(first, text);
        Console.Write(", temp folder: " + new string(text));
        GetFolderName(configs, text);
        Console.WriteLine(", folder name: " + new string(text));
        Console.WriteLine("configurations: " + GetConfigCount(configs));
    }

    // tags NAME…: each name judged; the valid ones tagged with a SID and put into one group.
    private static void Tags(string[] names)
    {
        // The manager (16 bytes) and the group (1172 bytes) are zeroed blocks. The group's IO part
        // is constructed first; its UUID is a braced string in a 62-wchar field at byte 8, and its
        // name sits in a 256-wchar field.
        var manager = (Cad_TagGroupManager*)Block(16);
        var group = (CadTagGroup*)Block(1172);
        TagGroupIoConstruct(GetTagGroupIo(group));
        wcscpy_s((char*)((byte*)group + 8), 62u, W("{6F9619FF-8B86-D011-B42D-00CF4FC964FF}"));
        wcscpy_s(GetTagGroupName(group), 256u, W("Tagged"));
        // Invalid names are printed and skipped, so SID numbers follow argument positions. With
        // three names of which the second is invalid, the entities get SID-0 and SID-2.
        for (int i = 0; i < names.Length; i++)
        {
            bool valid = IsValidEntityName(W(names[i]));
            Console.WriteLine(names[i] + ": " + (valid ? "valid" : "invalid"));
            if (!valid) continue;
            // Each entity is a zeroed 1036-byte block behind a 4-byte slot, with its IO part
            // constructed before its name and SID are set.
            var entity = (CadTaggedEntity**)Block(4);
            *entity = (CadTaggedEntity*)Block(1036);
            TaggedEntityIoConstruct(GetEntityIo(*entity));
            wcscpy_s(GetEntityName(*entity), 512u, W(names[i]));
            SetEntitySid(*entity, W("SID-" + i));
            EntityVectorPushBack(GetTaggedEntities(group), entity);
        }
        // The group joins the manager's group vector once, after all its entities.
        var groupSlot = (CadTagGroup**)Block(4);
        *groupSlot = group;
        GroupVectorPushBack(GetTagGroups(manager), groupSlot);
        // Element pointers are read as 4-byte values, as in Config.
        for (uint i = 0; i < EntityVectorSize(GetTaggedEntities(group)); i++)
        {
            CadTaggedEntity* entity = (CadTaggedEntity*)*(int*)EntityVectorAt(GetTaggedEntities(group), i);
            Console.WriteLine("tagged: " + new string(GetEntityName(entity)) + " " + new string(GetEntitySid(entity)));
        }
        // The group is tested against the UUID written into it and against a different one.
        Console.WriteLine("group " + new string(GetTagGroupName(group)) + ": uuid match " + IsTagGroupUuid(group, W("{6F9619FF-8B86-D011-B42D-00CF4FC964FF}"))
            + ", other " + IsTagGroupUuid(group, W("{00000000-0000-0000-0000-000000000000}")));
        Console.WriteLine("groups: " + GroupVectorSize(GetTagGroups(manager)) + ", has groups: " + HasTagGroups(manager));
    }
}
