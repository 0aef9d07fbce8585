using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Fills the left panel with the links of its LeftPanelType, read from LeftPanelSchema.xml:
    /// &lt;Panel type="..."&gt;&lt;Link view="GSMS...View" new="true"/&gt;&lt;/Panel&gt;, keeping those of the screen's group
    /// (views named as the screen but for the number, e.g. GSMSGENLCTCT002View and GSMSGENLCTCT001View). A link opens
    /// its screen (reloading it when already open) or, with new="true", starts a new record in it.
    /// </summary>
    public static class LeftPanelManager
    {
        private static XElement _Schema;

        public static void BuildPanel(LeftPanel panel, LeftPanelType type, string viewName)
        {
            ClearAllLink(panel);
            if (_Schema == null)
            {
                _Schema = XElement.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "LeftPanelSchema.xml"));
            }
            string assembly = (string)_Schema.Attribute("assembly");
            XElement panelSchema = _Schema.Elements("Panel").FirstOrDefault(p => (string)p.Attribute("type") == type.ToString());
            IEnumerable<XElement> links = panelSchema == null ? Enumerable.Empty<XElement>() : panelSchema.Elements("Link");
            string group = viewName.Substring(0, viewName.Length - "000View".Length);
            foreach (XElement link in links.Where(l => ((string)l.Attribute("view")).StartsWith(group)))
            {
                string view = (string)link.Attribute("view");
                bool isNew = (bool?)link.Attribute("new") ?? false;
                string tabId = assembly + "." + view;
                panel.AddLink(ResManager.GetString(isNew ? ResCategory.LeftPanel : ResCategory.Menu, view), view == viewName,
                    () => OpenLink(tabId, assembly, isNew));
            }
            panel.Visible = panel.Controls.Count > 0;
        }

        public static void ClearAllLink(LeftPanel panel)
        {
            panel.ClearAllLink();
            panel.Visible = false;
        }

        public static void Expand(LeftPanel panel)
        {
            panel.Visible = true;
        }

        private static void OpenLink(string tabId, string assembly, bool isNew)
        {
            bool isOpen = TabManager.GetUserControlBaseByID(tabId) != null;
            ToolbarManager.Run(() =>
            {
                TabManager.LoadTabPageByID(tabId, assembly, isNew);
                if (isOpen && !isNew)
                {
                    TabManager.ActiveUserControl.AutoLoad();
                }
            });
        }
    }
}
