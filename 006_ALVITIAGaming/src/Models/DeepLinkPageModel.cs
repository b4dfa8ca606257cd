/*
 * Carries the result of handling a deep link: either a bare status, or a target page with its
 * bottom tab, an optional multi-product tab, path components and a completion action. Void is true
 * for any status other than ModelCreated, so callers can test it before reading Page or Tab.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Models
{
    public class DeepLinkPageModel
    {
        public DeeplinkHandlingStatus Status { get; }

        public bool Void
        {
            get { return this.Status != DeeplinkHandlingStatus.ModelCreated; }
        }

        public Page Page { get; }
        public BottomTabType Tab { get; }
        public MultiProdTab MultiProdTab { get; }
        public List<string> PathComponents { get; }
        public Action CompletionHandler { get; }

        /// <summary>
        /// With no argument the status is ModelCreated, so Void is false even though Page stays
        /// null.
        /// </summary>
        public DeepLinkPageModel(DeeplinkHandlingStatus status = DeeplinkHandlingStatus.ModelCreated)
        {
            this.Status = status;
        }

        public DeepLinkPageModel(Page page, BottomTabType bottomTabType) : this(page, bottomTabType, null, null)
        {
        }

        public DeepLinkPageModel(Page page, BottomTabType bottomTabType, MultiProdTab multiProdTab, List<string> pathComponents = null) : this(page, bottomTabType, multiProdTab, null, pathComponents)
        {
        }

        /// <summary>
        /// Every page-carrying overload ends here. Chaining to the status constructor fixes Status
        /// at ModelCreated.
        /// </summary>
        public DeepLinkPageModel(Page page, BottomTabType bottomTabType, MultiProdTab multiProdTab, Action completionHandler, List<string> pathComponents = null) : this(DeeplinkHandlingStatus.ModelCreated)
        {
            this.Page = page;
            this.Tab = bottomTabType;
            this.MultiProdTab = multiProdTab;
            this.CompletionHandler = completionHandler;
            this.PathComponents = pathComponents;
        }
    }
}
