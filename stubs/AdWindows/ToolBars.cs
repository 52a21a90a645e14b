// Stand-in for AdWindows, namespaces Autodesk.Windows.ToolBars (ToolBarSource, QuickAccessToolBarSource, QuickAccessStandardCommands) and Autodesk.Private.Windows.ToolBars (ToolBarControl).
using System;
using Autodesk.Windows;
using Autodesk.Windows.ToolBars;

namespace Autodesk.Windows.ToolBars
{
    public class ToolBarSource
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();

        public bool IsEnabled { get; set; } = true;

        public void AddSeparatorBeforeItem(RibbonItem item)
        {
            int index = Items.IndexOf(item);
            if (index >= 0)
                Items.Insert(index, new RibbonSeparator());
        }
    }

    public class QuickAccessToolBarSource : ToolBarSource
    {
        public QuickAccessStandardCommands DefaultCommands { get; set; }

        public bool IsShowMenuBarCommandVisible { get; set; } = true;

        public bool IsBelowRibbonCommandVisible { get; set; } = true;

        public void AddStandardItem(RibbonItem item)
        {
            Items.Add(item);
        }
    }

    [Flags]
    public enum QuickAccessStandardCommands
    {
        None = 0,
        New = 1,
        Open = 2,
        Save = 4,
    }
}

namespace Autodesk.Private.Windows.ToolBars
{
    public class ToolBarControl
    {
        public ToolBarSource Source { get; set; }
    }
}
