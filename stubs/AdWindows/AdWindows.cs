// Stand-in for AdWindows, namespace Autodesk.Windows (ComponentManager, RibbonItem and subclasses, RibbonItemCollection, ApplicationMenu, MenuContent, DocumentItem, RibbonTab/RibbonPanel/RibbonPanelSource, IRibbonControlHostWindow, RibbonHostWindowSizeEventArgs, IComponentHostService, UriKey, ToolBarHostWindow); RibbonControl is in RibbonControl.cs.
// Written from what AirLook calls. None of these types has a field of a WPF type, so they load under Mono.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;
using System.Xml.Linq;
using Autodesk.Internal.InfoCenter;
using Autodesk.Windows.ToolBars;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        private static ApplicationMenu applicationMenu;
        private static InfoToolbar infoCenterToolBar;
        private static ToolBarHostWindow infoCenterToolBarHost;
        private static QuickAccessToolBarSource quickAccessToolBar;

        public static IntPtr ApplicationWindow { get; set; }

        public static ApplicationMenu ApplicationMenu => applicationMenu ?? (applicationMenu = new ApplicationMenu());

        public static InfoToolbar InfoCenterToolBar => infoCenterToolBar ?? (infoCenterToolBar = new InfoToolbar());

        public static ToolBarHostWindow InfoCenterToolBarHost => infoCenterToolBarHost ?? (infoCenterToolBarHost = new ToolBarHostWindow());

        public static QuickAccessToolBarSource QuickAccessToolBar => quickAccessToolBar ?? (quickAccessToolBar = new QuickAccessToolBarSource());

        // The state is the Quick Access Toolbar: its IsEnabled and its items, as XML.
        public static string SaveState()
        {
            QuickAccessToolBarSource qat = QuickAccessToolBar;
            var toolbar = new XElement("QuickAccessToolBar", new XAttribute("IsEnabled", qat.IsEnabled));
            foreach (RibbonItem item in qat.Items)
            {
                if (item == null)
                    continue;
                var element = new XElement(item is RibbonSeparator ? "Separator" : "Button");
                if (item.Id != null) element.SetAttributeValue("Id", item.Id);
                if (item.Text != null) element.SetAttributeValue("Text", item.Text);
                if (item.Description != null) element.SetAttributeValue("Description", item.Description);
                element.SetAttributeValue("IsVisible", item.IsVisible);
                if (item is RibbonCommandItem command)
                {
                    if (command.CommandParameter is int number)
                        element.SetAttributeValue("CommandId", number);
                }
                toolbar.Add(element);
            }
            return new XElement("ComponentState", toolbar).ToString(SaveOptions.DisableFormatting);
        }

        public static void LoadState(string state)
        {
            if (string.IsNullOrEmpty(state))
                return;
            XElement toolbar = XElement.Parse(state).Element("QuickAccessToolBar");
            if (toolbar == null)
                return;
            QuickAccessToolBarSource qat = QuickAccessToolBar;
            qat.IsEnabled = (bool?)toolbar.Attribute("IsEnabled") ?? true;
            qat.Items.Clear();
            foreach (XElement element in toolbar.Elements())
            {
                RibbonItem item;
                if (element.Name == "Separator")
                {
                    item = new RibbonSeparator();
                }
                else
                {
                    var button = new RibbonButton();
                    if (element.Attribute("CommandId") != null)
                        button.CommandParameter = (int)element.Attribute("CommandId");
                    item = button;
                }
                item.Id = (string)element.Attribute("Id");
                item.Text = (string)element.Attribute("Text");
                item.Description = (string)element.Attribute("Description");
                item.IsVisible = (bool?)element.Attribute("IsVisible") ?? true;
                qat.Items.Add(item);
            }
        }
    }

    // The window hosting the InfoCenter toolbar; here only a handle number.
    public class ToolBarHostWindow
    {
        private static long nextHandle = 0x1000;

        public ToolBarHostWindow()
        {
            Handle = new IntPtr(System.Threading.Interlocked.Add(ref nextHandle, 0x10));
        }

        public IntPtr Handle { get; }
    }

    public class RibbonItem
    {
        private object image;

        public string Id { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool ShowImage { get; set; }
        public bool ShowText { get; set; }

        // WPF-typed property: the value lives in an object field so the class loads without PresentationCore.
        public System.Windows.Media.ImageSource Image
        {
            get => (System.Windows.Media.ImageSource)image;
            set => image = value;
        }
    }

    public class RibbonCommandItem : RibbonItem
    {
        public object CommandParameter { get; set; }
    }

    public class RibbonButton : RibbonCommandItem
    {
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonItemCollection : Collection<RibbonItem>
    {
    }

    [ContentProperty("Items")]
    public class ApplicationMenuItem : RibbonCommandItem
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }

    public class DocumentItem : RibbonItem
    {
        public string FullName { get; set; }
        public DateTime LastWriteTime { get; set; }
        public DateTime LastAccessTime { get; set; }
    }

    // What a menu XAML file loads into.
    [ContentProperty("Items")]
    public class MenuContent
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
        public RibbonItemCollection RecentDocuments { get; } = new RibbonItemCollection();
    }

    public class ApplicationMenu
    {
        public RibbonButton RecentDocumentsButton { get; } = new RibbonButton { Id = "ID_AppMenu_RecentDocuments", Text = "Recent Documents" };
        public RibbonButton OpenDocumentsButton { get; } = new RibbonButton { Id = "ID_AppMenu_OpenDocuments", Text = "Open Documents" };
        public RibbonButton OptionsButton { get; } = new RibbonButton { Id = "ID_AppMenu_Options", Text = "Options" };
        public RibbonButton ExitButton { get; } = new RibbonButton { Id = "ID_AppMenu_Exit", Text = "Exit" };
        public bool IsDocumentViewButtonVisible { get; set; } = true;
        public bool IsDocumentGroupByButtonVisible { get; set; } = true;
        public System.Windows.Rect PlacementRectangle { get; set; }
        public MenuContent MenuContent { get; set; } = new MenuContent();
    }

    [ContentProperty("Items")]
    public class RibbonPanelSource
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }

    [ContentProperty("Source")]
    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; } = new RibbonPanelSource();
    }

    [ContentProperty("Panels")]
    public class RibbonTab
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public Collection<RibbonPanel> Panels { get; } = new Collection<RibbonPanel>();

        internal RibbonItem FindItem(string id) =>
            Panels.Where(panel => panel?.Source != null)
                  .Select(panel => Find(panel.Source.Items, id))
                  .FirstOrDefault(item => item != null);

        // Searches the items and the sub-items of application-menu items.
        internal static RibbonItem Find(RibbonItemCollection items, string id)
        {
            foreach (RibbonItem item in items)
            {
                if (item == null)
                    continue;
                if (item.Id == id)
                    return item;
                if (item is ApplicationMenuItem menuItem && Find(menuItem.Items, id) is RibbonItem found)
                    return found;
            }
            return null;
        }
    }

    public interface IRibbonControlHostWindow
    {
        event EventHandler<RibbonHostWindowSizeEventArgs> HostSizeChanged;
        event EventHandler Moved;
    }

    public class RibbonHostWindowSizeEventArgs : EventArgs
    {
        public RibbonHostWindowSizeEventArgs(System.Windows.Size size)
        {
            Size = size;
        }

        public System.Windows.Size Size { get; }
    }

    public interface IComponentHostService
    {
    }

    public class UriKey
    {
        public UriKey(Uri uri, string key)
        {
            Uri = uri;
            Key = key;
        }

        public Uri Uri { get; }
        public string Key { get; }
    }
}
