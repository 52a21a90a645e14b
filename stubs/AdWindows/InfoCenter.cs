// Stand-in for AdWindows, namespace Autodesk.Internal.InfoCenter (InfoToolbar, InfoToolbarItemClickedEventArgs, RequestExchangeButtonUrlEventArgs, ICommunicationCenterConnector, ProductProfile).
using System;
using Autodesk.Private.Windows.ToolBars;
using Autodesk.Windows;
using Autodesk.Windows.ToolBars;

namespace Autodesk.Internal.InfoCenter
{
    public class InfoToolbar : ToolBarControl
    {
        private readonly RibbonItem exchangeItem;

        // Items: [0] search box, [1] Autodesk Exchange, then communication center, favorites, help.
        public InfoToolbar()
        {
            Source = new ToolBarSource();
            exchangeItem = new RibbonButton { Id = "ID_InfoCenter_Exchange", Text = "Autodesk Exchange" };
            Source.Items.Add(new RibbonItem { Id = "ID_InfoCenter_Search", Text = "Type a keyword or phrase" });
            Source.Items.Add(exchangeItem);
            Source.Items.Add(new RibbonButton { Id = "ID_InfoCenter_CommunicationCenter", Text = "Communication Center" });
            Source.Items.Add(new RibbonButton { Id = "ID_InfoCenter_Favorites", Text = "Favorites" });
            Source.Items.Add(new RibbonButton { Id = "ID_InfoCenter_Help", Text = "Help" });
        }

        public event EventHandler<InfoToolbarItemClickedEventArgs> InfoToolbarButtonClicked;

        public event EventHandler<RequestExchangeButtonUrlEventArgs> RequestExchangeButtonUrl;

        public ICommunicationCenterConnector CommunicationCenterConnector { get; set; }

        // The last URL the Exchange item "opened" (no browser here).
        public string OpenedUrl { get; private set; }

        public void Execute(object item)
        {
            if (item != null && ReferenceEquals(item, exchangeItem))
            {
                var args = new RequestExchangeButtonUrlEventArgs();
                RequestExchangeButtonUrl?.Invoke(this, args);
                if (!string.IsNullOrEmpty(args.FullUrl))
                    OpenedUrl = args.FullUrl;
            }
            InfoToolbarButtonClicked?.Invoke(this, new InfoToolbarItemClickedEventArgs(item as RibbonItem));
        }
    }

    public class InfoToolbarItemClickedEventArgs : EventArgs
    {
        public InfoToolbarItemClickedEventArgs(RibbonItem item)
        {
            Item = item;
        }

        public RibbonItem Item { get; }
    }

    public class RequestExchangeButtonUrlEventArgs : EventArgs
    {
        public string FullUrl { get; set; }
    }

    public interface ICommunicationCenterConnector
    {
        string SubAwareClientInfo { get; }

        ProductProfile GetProductProfile();
    }

    public struct ProductProfile
    {
        public string ProductHKCUPath;
        public string ProductHKLMPath;
        public string Locale;
        public string SerialNumber;
        public string ProductPath;
        public string ProductNameVersion;
        public string ProductName;
        public string UserDataFilePath;
        public string ProductMsiGuid;
        public string Release;
        public string ProductLine;
    }
}
