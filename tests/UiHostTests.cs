// The UI host (shell, application menu, InfoCenter, tooltips, QAT, ribbon commands) on the
// AdWindows stand-in, which keeps its state in statics: each test sets up what it reads.
using System;
using System.IO;
using Autodesk.Windows;
using Xunit;
using static Module1;
using static Program;

/// <summary>
/// Each test creates the hosts it uses and destroys them before it ends, because the host getters
/// are static.
/// </summary>
public unsafe class UiHostTests
{
    private static string TempFolder()
    {
        // A GUID in "N" format gives a 32-digit hex suffix, so each call makes a folder of its
        // own.
        string folder = Path.Combine(Path.GetTempPath(), "airlook-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void ShellStartsTheManagerAndTheHostsAndTearsThemDown()
    {
        // ReadScreenDpi takes the DPI from AIRLOOK_DPI when set. The variable is cleared after
        // setup so it does not leak into other tests.
        Environment.SetEnvironmentVariable("AIRLOOK_DPI", "120");
        CreateAirlookManager();
        AirlookManager* manager = GetAirlookManager();
        SetAirlookManagerPath(manager, W("/data/cfd"));
        SetApplicationWindow(manager, (HWND__*)0x1234);
        ReadScreenDpi();
        CreateStatusBarHost((HWND__*)0x1234);
        CreateToolTipHost();
        CreateVaultHost();
        Environment.SetEnvironmentVariable("AIRLOOK_DPI", null);

        Assert.Equal("/data/cfd", new string(GetAirlookManagerPath(manager)));
        // The product name is empty until something writes it.
        Assert.Equal("", new string(GetAirlookManagerProductName(manager)));
        Assert.Equal(0x1234, (long)GetApplicationWindow(manager));
        Assert.Equal(120, DpiX);
        Assert.Equal(120, DpiY);
        Assert.True(GetStatusBarHost() != null && GetToolTipHost() != null && GetVaultHost() != null);
        DestroyStatusBarHost();
        DestroyToolTipHost();
        DestroyVaultHost();
        DestroyAirlookManager();
        // After each Destroy call its getter returns null again.
        Assert.True(GetStatusBarHost() == null && GetToolTipHost() == null && GetVaultHost() == null && GetAirlookManager() == null);
    }

    /// <summary>
    /// Customisation renames the exit button and hides the recent-documents button. Recent
    /// documents skip missing files, and hiding collapses the menu.
    /// </summary>
    [Fact]
    public void ApplicationMenuIsCustomisedHiddenAndKeepsRecentDocuments()
    {
        string folder = TempFolder();
        string first = Path.Combine(folder, "study1.cfdst"), second = Path.Combine(folder, "study2.cfdst");
        File.WriteAllText(first, "1");
        File.WriteAllText(second, "2");
        CreateApplicationMenuHost();
        ApplicationMenuHost* host = GetApplicationMenuHost();
        ApplicationMenu menu = ComponentManager.ApplicationMenu;
        // The menu keeps its content across tests, so recent documents are cleared before any are
        // added.
        ClearRecentDocuments(host);
        CustomizeApplicationMenu(host);
        Assert.Equal("Exit Simulation CFD", menu.ExitButton.Text);
        Assert.False(menu.RecentDocumentsButton.IsVisible);

        AddRecentDocument(host, W(first));
        // A path that does not exist is skipped, so only two of the three additions remain.
        AddRecentDocument(host, W(Path.Combine(folder, "missing.cfdst")));
        AddRecentDocument(host, W(second));
        Assert.Equal(2, menu.MenuContent.RecentDocuments.Count);
        // The entry with id ID_RecentFile_1 is study2. Its Text is the bare file name and its
        // FullName is the whole path.
        var found = (DocumentItem)FindApplicationMenuItem(null, menu.MenuContent.RecentDocuments, "ID_RecentFile_1");
        Assert.Equal(second, found.FullName);
        Assert.Equal("study2.cfdst", found.Text);

        // A non-zero placement rectangle is set first so the test can see HideApplicationMenu
        // reset it to zero.
        menu.PlacementRectangle = new System.Windows.Rect(10, 20, 300, 400);
        HideApplicationMenu(host);
        Assert.Equal(new System.Windows.Rect(0, 0, 0, 0), menu.PlacementRectangle);
        Assert.False(menu.ExitButton.IsVisible);
        Assert.False(menu.IsDocumentGroupByButtonVisible);
        ClearRecentDocuments(host);
        Assert.Empty(menu.MenuContent.RecentDocuments);
        DestroyApplicationMenuHost();
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Runs the InfoCenter host against a manager whose product name, serial, locale and path feed
    /// the product profile.
    /// </summary>
    [Fact]
    public void InfoCenterOpensTheExchangeAndHandsClickedItemsToTheApplication()
    {
        CreateAirlookManager();
        AirlookManager* manager = GetAirlookManager();
        SetAirlookManagerPath(manager, W("/opt/cfd"));
        wcscpy_s(GetAirlookManagerProductName(manager), 1024u, W("Simulation CFD"));
        wcscpy_s(GetAirlookManagerSerialNumber(manager), 1024u, W("400-12345678"));
        wcscpy_s(GetAirlookManagerLocale(manager), 1024u, W("ENU"));
        SetApplicationWindow(manager, (HWND__*)0x2100);
        var toolbar = ComponentManager.InfoCenterToolBar;
        // All toolbar items start visible so the test can observe which ones the host hides.
        foreach (RibbonItem item in toolbar.Source.Items) item.IsVisible = true;
        CreateInfoCenterHost((HWND__*)0x2200);
        InfoCenterHost* host = GetInfoCenterHost();
        // The InfoCenter window is parented to the handle passed to CreateInfoCenterHost.
        Assert.Equal(0x2200, (long)GetParent(GetInfoCenterWindow(host)));

        // Executing the item opens the exchange URL and hides items 0 and 1 while leaving item 2
        // shown.
        ExecuteInfoCenterItem(host);
        Assert.Equal("http://apps.exchange.autodesk.com/SCFD/Home/Index", toolbar.OpenedUrl);
        Assert.False(toolbar.Source.Items[0].IsVisible);
        Assert.False(toolbar.Source.Items[1].IsVisible);
        Assert.True(toolbar.Source.Items[2].IsVisible);
        // The first pointer-sized field of the host is its InfoCenterImp, through which item 2 is
        // hidden directly.
        SetInfoCenterItemVisible((InfoCenterImp*)((long*)host)[0], 2, false);
        Assert.False(toolbar.Source.Items[2].IsVisible);

        var help = (RibbonCommandItem)toolbar.Source.Items[4];
        help.CommandParameter = 57670;
        toolbar.Execute(help);
        // A help command is posted to the application window as the message number followed by its
        // CommandParameter.
        Assert.Equal("273 57670", ReadMessage((void*)0x2100));

        var profile = toolbar.CommunicationCenterConnector.GetProductProfile();
        Assert.Equal("Simulation CFD", profile.ProductName);
        Assert.Equal("400-12345678", profile.SerialNumber);
        Assert.Equal("/opt/cfd", profile.ProductPath);
        // The client info joins the product name, fixed version fields, the locale, the serial and
        // the path with \UPI appended, separated by vertical bars.
        Assert.Equal("Simulation CFD|2014.0.0|F|ENU|400-12345678|/opt/cfd\\UPI", toolbar.CommunicationCenterConnector.SubAwareClientInfo);
        DestroyInfoCenterHost();
        // Once the host is destroyed, a help command posts nothing, and ReadMessage reports none.
        toolbar.Execute(help);
        Assert.Equal("none", ReadMessage((void*)0x2100));
        string requested = null;
        // No exchange URL request is raised for item 1 after the host is gone.
        toolbar.RequestExchangeButtonUrl += (sender, args) => requested = args.FullUrl;
        toolbar.Execute(toolbar.Source.Items[1]);
        Assert.Null(requested);
        DestroyAirlookManager();
    }

    /// <summary>
    /// The tooltip opens only for a key present in the XAML resource dictionary. An absent key
    /// leaves it closed.
    /// </summary>
    [Fact]
    public void ToolTipShowsTheContentWithThatKeyOnly()
    {
        string xaml = Path.Combine(TempFolder(), "tips.xaml");
        // The dictionary holds one TextBlock keyed Mesh, and its text becomes the tooltip content.
        File.WriteAllText(xaml, "<ResourceDictionary xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" "
            + "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"><TextBlock x:Key=\"Mesh\">Mesh the model</TextBlock></ResourceDictionary>");
        CreateToolTipHost();
        ToolTipHost* host = GetToolTipHost();
        var tip = AccessInstanceBlockToolTip((InstanceBlock*)((long*)host)[0]);
        // The tooltip object is taken from the host's first pointer-sized field before showing, so
        // the test sees that object's state.
        ShowToolTip(host, W(xaml), W("Mesh"));
        Assert.True(tip.IsOpen);
        Assert.Equal("Mesh the model", tip.Content);
        CloseToolTip(host, true);
        Assert.False(tip.IsOpen);
        // Solve is not in the dictionary, so the closed tooltip stays closed.
        ShowToolTip(host, W(xaml), W("Solve"));
        Assert.False(tip.IsOpen);
        DestroyToolTipHost();
    }

    // Items with these ids, made in the application menu, added to the QAT through RibbonItemHosts.
    private static void AddToQuickAccess(QuickAccessToolBarHost* host, params string[] ids)
    {
        foreach (string id in ids)
        {
            // The button is placed in the application menu first so the host can find the item by
            // its id.
            ComponentManager.ApplicationMenu.MenuContent.Items.Add(new RibbonButton { Id = id, Text = "Text " + id });
            var item = (RibbonItemHost*)Block(8);
            ConstructRibbonItemHost(item, null, W(id));
            AddQuickAccessItem(host, item);
            // For the last id a separator is also added. After saving and loading it sits before
            // that item.
            if (id == ids[ids.Length - 1]) AddQuickAccessSeparator(host, item);
            DestructRibbonItemHost(item);
        }
    }

    /// <summary>
    /// Saving writes QuickAccessToolBar.xml into the manager's path. Loading restores the items and
    /// the enabled flag.
    /// </summary>
    [Fact]
    public void QuickAccessToolBarSavesItsStateInTheDataFolderAndLoadsItBack()
    {
        string data = TempFolder();
        CreateAirlookManager();
        SetAirlookManagerPath(GetAirlookManager(), W(data));
        // The toolbar keeps its items across tests, so it is emptied before the host is made.
        ComponentManager.QuickAccessToolBar.Items.Clear();
        CreateQuickAccessToolBarHost();
        QuickAccessToolBarHost* host = GetQuickAccessToolBarHost();
        AddToQuickAccess(host, "ID_Mesh", "ID_Solve");
        Assert.NotNull(FindQuickAccessItem(null, "ID_Mesh"));
        // The toolbar is disabled before saving so the load below can prove the flag was stored.
        EnableQuickAccessToolBar(host, false);
        Assert.False(IsQuickAccessToolBarEnabled(host));
        SaveQuickAccessState(host);
        Assert.True(File.Exists(Path.Combine(data, "QuickAccessToolBar.xml")));

        ComponentManager.QuickAccessToolBar.Items.Clear();
        // Re-enabling before the load shows that the loaded state overrides the current flag.
        EnableQuickAccessToolBar(host, true);
        LoadQuickAccessState(host);
        Assert.False(IsQuickAccessToolBarEnabled(host));
        var items = ComponentManager.QuickAccessToolBar.Items;
        // The two ids plus one separator give three items: Mesh, the separator, then Solve.
        Assert.Equal(3, items.Count);
        Assert.Equal("ID_Mesh", items[0].Id);
        Assert.IsType<RibbonSeparator>(items[1]);
        Assert.Equal("Text ID_Solve", items[2].Text);
        DestroyQuickAccessToolBarHost();
        DestroyAirlookManager();
        Directory.Delete(data, true);
    }

    /// <summary>
    /// With no state file in the data folder, loading changes neither the items nor the enabled
    /// flag.
    /// </summary>
    [Fact]
    public void LoadingAMissingStateFileLeavesTheToolBarAsItIs()
    {
        CreateAirlookManager();
        SetAirlookManagerPath(GetAirlookManager(), W(TempFolder()));
        ComponentManager.QuickAccessToolBar.Items.Clear();
        // The enabled flag is set explicitly because another test leaves it disabled.
        ComponentManager.QuickAccessToolBar.IsEnabled = true;
        CreateQuickAccessToolBarHost();
        QuickAccessToolBarHost* host = GetQuickAccessToolBarHost();
        AddToQuickAccess(host, "ID_Results");
        LoadQuickAccessState(host);
        // One id plus its separator gives two items.
        Assert.Equal(2, ComponentManager.QuickAccessToolBar.Items.Count);
        Assert.True(IsQuickAccessToolBarEnabled(host));
        DestroyQuickAccessToolBarHost();
        DestroyAirlookManager();
    }

    /// <summary>
    /// A command with a CommandParameter is posted to ComponentManager.ApplicationWindow. A command
    /// without one posts nothing.
    /// </summary>
    [Fact]
    public void ExecutedCommandIsPostedToTheApplicationWindow()
    {
        ComponentManager.ApplicationWindow = (IntPtr)0x3100;
        var handler = new RibbonCommandHandler();
        Assert.True(handler.CanExecute(null));
        handler.Execute(new RibbonButton { CommandParameter = 32771 });
        handler.Execute(new RibbonButton());
        Assert.Equal("273 32771", ReadMessage((void*)0x3100));
        // The second read finds no message, so the parameterless button posted nothing.
        Assert.Equal("none", ReadMessage((void*)0x3100));
    }

    /// <summary>
    /// RaiseCanExecuteChanged calls current subscribers only. After removal the handler is not
    /// called, so the count stays 1.
    /// </summary>
    [Fact]
    public void RaiseCanExecuteChangedReachesItsSubscribers()
    {
        var handler = new RibbonCommandHandler();
        int raised = 0;
        EventHandler count = (sender, args) => raised++;
        handler.CanExecuteChanged += count;
        handler.RaiseCanExecuteChanged();
        handler.CanExecuteChanged -= count;
        handler.RaiseCanExecuteChanged();
        Assert.Equal(1, raised);
    }
}
