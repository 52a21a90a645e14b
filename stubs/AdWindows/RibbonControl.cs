// Stand-in for AdWindows, Autodesk.Windows.RibbonControl: the only WPF type here (a Control, hosted in an HwndSource); needs PresentationFramework, so only loads where WPF exists.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;

namespace Autodesk.Windows
{
    [ContentProperty("Tabs")]
    public class RibbonControl : System.Windows.Controls.Control
    {
        public RibbonControl()
        {
        }

        public IRibbonControlHostWindow HostWindow { get; set; }

        public Collection<RibbonTab> Tabs { get; } = new Collection<RibbonTab>();

        public RibbonTab ActiveTab { get; set; }

        // The module's "minimized" state.
        public bool IsCollapsed { get; set; }

        public RibbonTab FindTab(string id) => Tabs.FirstOrDefault(tab => tab != null && tab.Id == id);

        public RibbonItem FindItem(string id) =>
            Tabs.Where(tab => tab != null)
                .Select(tab => tab.FindItem(id))
                .FirstOrDefault(item => item != null);
    }
}
