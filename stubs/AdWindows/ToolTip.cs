// Stand-in for AdWindows, namespace Autodesk.Internal.Windows (ToolTip): a plain class, not a WPF control; "showing" reads the keyed element of a local XAML file.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Autodesk.Windows;

namespace Autodesk.Internal.Windows
{
    public class ToolTip
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public UriKey ContentSource { get; set; }

        public bool IsHelpEnabled { get; set; }

        // The shown element's text, trimmed; null when nothing is shown.
        public string Content { get; private set; }

        public bool IsOpen { get; private set; }

        public void Show()
        {
            IsOpen = false;
            Content = null;
            if (ContentSource?.Uri == null || ContentSource.Key == null)
                return;
            string path = ContentSource.Uri.IsAbsoluteUri ? ContentSource.Uri.LocalPath : ContentSource.Uri.OriginalString;
            if (!File.Exists(path))
                return;
            XDocument document;
            try
            {
                document = XDocument.Load(path);
            }
            catch (XmlException)
            {
                return;
            }
            XElement element = document.Descendants()
                .FirstOrDefault(e => (string)e.Attribute(Xaml + "Key") == ContentSource.Key);
            if (element == null)
                return;
            Content = element.Value.Trim();
            IsOpen = true;
        }

        public void Close(bool immediately)
        {
            IsOpen = false;
        }
    }
}
