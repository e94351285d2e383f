using System;
using System.Windows.Forms;
using Xunit;
using ZN_Desktop_Link.lang.en;

namespace ZN_Desktop_Link.Tests
{
    public class PanelTests
    {
        private static bool Shown(ZNDesktopLink form, string panel) { return Ui.Run(() => Ui.Get<Panel>(form, panel).Visible); }

        [Fact]
        public void Start_shows_the_intro_then_the_eula_on_a_first_run_and_the_connect_panel_after()
        {
            Ui.FirstRun();
            var form = Ui.Open();
            try
            {
                Assert.True(Shown(form, "introPanel"));
                Ui.Run(() => Ui.Click(form, "introStartButton"));
                Assert.True(Shown(form, "eulaPanel"));
                Assert.False(Shown(form, "connectPanel"));
                // Decline and Accept share the bottom row, below the notice.
                var eula = Ui.Run(() => Ui.Get<TableLayoutPanel>(form, "eulaLayout"));
                Assert.Equal(new TableLayoutPanelCellPosition(0, 4), Ui.Run(() => eula.GetPositionFromControl(Ui.Get<Control>(form, "declineEULAButton"))));
                Assert.Equal(new TableLayoutPanelCellPosition(1, 4), Ui.Run(() => eula.GetPositionFromControl(Ui.Get<Control>(form, "acceptEULAButton"))));
            }
            finally { Ui.Close(form); }

            new ZNKey().WriteKeyConfig(new System.Collections.Generic.Dictionary<string, string> { { "acceptEULA", "true" } });
            form = Ui.Open();
            try
            {
                Ui.Run(() => Ui.Click(form, "introStartButton"));
                Assert.True(Shown(form, "connectPanel"));
                Assert.False(Shown(form, "eulaPanel"));
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void Accepting_the_eula_is_stored_and_goes_on_and_declining_closes()
        {
            Ui.FirstRun();
            var form = Ui.Open();
            try
            {
                Ui.Run(() => { Ui.Click(form, "introStartButton"); Ui.Click(form, "acceptEULAButton"); });
                Assert.True(Shown(form, "connectPanel"));
                Assert.Equal("true", new ZNKey().ReadKeyConfig()["acceptEULA"]);
            }
            finally { Ui.Close(form); }

            Ui.FirstRun();
            form = Ui.Open();
            Ui.Run(() => { Ui.Click(form, "introStartButton"); Ui.Click(form, "declineEULAButton"); });
            Assert.True(Ui.Run(() => form.IsDisposed));
            Assert.Equal("false", new ZNKey().ReadKeyConfig()["acceptEULA"]);
        }

        [Fact]
        public void How_to_more_and_change_log_open_and_go_back()
        {
            Ui.FirstRun();
            var form = Ui.Open();
            try
            {
                Ui.Run(() => Ui.Click(form, "changeLogButton"));
                Assert.True(Shown(form, "changeLogPanel"));
                Ui.Run(() => Ui.Click(form, "changeLogBackButton"));
                Assert.True(Shown(form, "introPanel"));
                Assert.False(Shown(form, "changeLogPanel"));

                Ui.Run(() => { Ui.Get<Panel>(form, "introPanel").Hide(); Ui.Get<Panel>(form, "runningPanel").Show(); });
                foreach (var (open, panel, back) in new[] { ("howToIcon", "howToPanel", "howToBackButton"), ("moreButton", "morePanel", "moreBackButton"), ("settingsIcon", "settingsPanel", "settingBackButton") })
                {
                    Ui.Run(() => Ui.Click(form, open));
                    Assert.True(Shown(form, panel));
                    Assert.False(Shown(form, "runningPanel"));
                    Ui.Run(() => Ui.Click(form, back));
                    Assert.True(Shown(form, "runningPanel"));
                    Assert.False(Shown(form, panel));
                }
            }
            finally { Ui.Close(form); }
        }
    }
}
