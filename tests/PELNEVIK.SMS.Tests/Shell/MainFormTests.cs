using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Shell
{
    [Collection(SmsHostFixture.Collection)]
    public class MainFormTests
    {
        private class CountryView : IGSMSGENLCTRY002View
        {
            public Country WorkingCountry { get; set; }
            public bool IsCreateNew { get; set; }
            public bool DataChanged { get; set; }
        }

        private static string ToolbarActions(MainForm form)
        {
            return string.Join(",", ((ToolStrip)form.Controls["toolMain"]).Items.Cast<ToolStripItem>().Select(i => i.Name));
        }

        [Fact]
        public void Menu_OpensCountryListTab_ShowingServerRows_WithItsToolbarAndLeftPanel_UntilClosed()
        {
            SmsHostFixture.SignIn();
            var saved = new CountryView { WorkingCountry = new Country { CountryCode = "SH", CountryName = "Shell land" } };
            new GSMSGENLCTRY002Presenter(saved).SaveData();

            using (var form = new MainForm("PELNEVIK Logistics"))
            {
                ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems["mnuGSMSGENLCTRY001View"].PerformClick();

                UserControlBase view = TabManager.ActiveUserControl;
                var grid = (C1FlexGrid)view.Controls.Find("grdCountryList", true)[0];
                Assert.Equal("PELNEVIK.SMS.Console.View.General.GSMSGENLCTRY001View", view.GetType().FullName);
                Assert.Contains(grid.Rows.Cast<Row>(), r => r.DataSource is Country && ((Country)r.DataSource).ID == saved.WorkingCountry.ID);
                Assert.Equal("New,Search,View,Delete,Undelete,Clear,Refresh", ToolbarActions(form));
                Assert.True(form.Controls["leftPanel"].Controls.Count > 0);
                Assert.Same(view, TabManager.GetUserControlBaseByID(view.GetType().FullName));

                TabManager.CloseActiveTab();
                Assert.Null(TabManager.GetUserControlBaseByID(view.GetType().FullName));
                Assert.Equal(string.Empty, ToolbarActions(form));
            }
        }

        [Fact]
        public void ToolbarSave_ShowsPresenterErrorOnTheActiveScreen()
        {
            SmsHostFixture.SignIn();
            string shown = null;
            var show = NotifyBoxHelper.MessageBoxShow;
            NotifyBoxHelper.MessageBoxShow = (owner, text, caption, buttons, icon) => { shown = text; return DialogResult.OK; };
            try
            {
                using (var form = new MainForm("PELNEVIK Logistics"))
                {
                    TabManager.LoadTabPageByID("PELNEVIK.SMS.Console.View.General.GSMSGENLCTRY001View", "PELNEVIK.SMS.Console.View.General");
                    ((ToolStripButton)((ToolStrip)form.Controls["toolMain"]).Items["New"]).PerformClick();
                    Assert.Equal("New,Save,Copy,Search,Delete,Refresh", ToolbarActions(form));

                    ((ToolStripButton)((ToolStrip)form.Controls["toolMain"]).Items["Save"]).PerformClick();

                    UserControlBase detail = TabManager.ActiveUserControl;
                    var errors = (ErrorProvider)detail.GetType().GetField("errProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(detail);
                    Assert.Equal("GSMSGENLCTRY002View", detail.GetType().Name);
                    Assert.NotEqual(string.Empty, errors.GetError(detail.Controls.Find("txtCountryCode", true)[0]));
                    Assert.False(string.IsNullOrEmpty(shown));
                }
            }
            finally
            {
                NotifyBoxHelper.MessageBoxShow = show;
            }
        }
    }
}
