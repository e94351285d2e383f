using System.Windows.Forms;
using Xunit;

namespace ZN_Desktop_Link.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Settings_change_the_overlays_and_survive_a_restart()
        {
            Ui.FirstRun();
            var form = Ui.Open();
            float evidenceSize = 0;
            try
            {
                Ui.Run(() =>
                {
                    evidenceSize = Ui.Get<overlayv2>(form, "overlay_form").emf5.Font.Size;
                    Ui.Get<NumericUpDown>(form, "settingOpacity").Value = 70;
                    Ui.Get<CheckBox>(form, "transparentBackground").Checked = true;
                    Ui.Get<CheckBox>(form, "showEvidence").Checked = false;
                    Ui.Get<CheckBox>(form, "resetTimer").Checked = true;
                    Ui.Get<CheckBox>(form, "waitForTOSFocus").Checked = true;
                    Ui.Get<CheckBox>(form, "hideOnTOSFocus").Checked = true;
                    Ui.Get<CheckBox>(form, "showGhostOverlay").Checked = false;
                    Ui.Get<CheckBox>(form, "showChecklist").Checked = true;
                    Ui.Get<CheckBox>(form, "showGhostInfo").Checked = false;
                    Ui.Click(form, "scaleUpButton");
                    Ui.Get<CheckBox>(form, "lock_position").Checked = false;
                    Ui.Get<overlayv2>(form, "overlay_form").Location = new System.Drawing.Point(40, 30);
                    Ui.Get<CheckBox>(form, "lock_position").Checked = true;
                });
            }
            finally { Ui.Close(form); }

            form = Ui.Open();
            try
            {
                Ui.Run(() =>
                {
                    var overlay = Ui.Get<overlayv2>(form, "overlay_form");
                    Assert.Equal(70, Ui.Get<NumericUpDown>(form, "settingOpacity").Value);
                    Assert.Equal(0.7, overlay.Opacity, 2);
                    Assert.True(Ui.Get<CheckBox>(form, "transparentBackground").Checked);
                    Assert.Equal(overlay.BackColor.ToArgb(), overlay.TransparencyKey.ToArgb());
                    Assert.False(Ui.Get<CheckBox>(form, "showEvidence").Checked);
                    Assert.False(overlay.evidenceTable.Visible);
                    Assert.True(Ui.Get<CheckBox>(form, "resetTimer").Checked);
                    Assert.True(overlay._reset);
                    Assert.True(Ui.Get<CheckBox>(form, "waitForTOSFocus").Checked);
                    Assert.True(Ui.Get<CheckBox>(form, "hideOnTOSFocus").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "showGhostOverlay").Checked);
                    Assert.True(Ui.Get<CheckBox>(form, "showChecklist").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "showGhostInfo").Checked);
                    Assert.Equal(evidenceSize * 1.1f, overlay.emf5.Font.Size, 2);
                    Assert.Equal("(40,30)", Ui.Get<TextBox>(form, "overlayPos").Text);
                });
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void Stream_friendly_and_the_default_buttons()
        {
            Ui.FirstRun();
            var form = Ui.Open();
            try
            {
                Ui.Run(() =>
                {
                    var overlay = Ui.Get<overlayv2>(form, "overlay_form");
                    Ui.Get<CheckBox>(form, "streamFriendly").Checked = true;
                    Assert.True(Ui.Get<CheckBox>(form, "transparentBackground").Checked);
                    Assert.Equal(1.0, overlay.Opacity, 2);
                    Assert.True(overlay.ShowInTaskbar);

                    Ui.Get<CheckBox>(form, "streamFriendly").Checked = false;
                    Ui.Get<NumericUpDown>(form, "settingOpacity").Value = 20;
                    Ui.Click(form, "settingOpacityDefault");
                    Assert.Equal(50, Ui.Get<NumericUpDown>(form, "settingOpacity").Value);
                    Assert.Equal(0.5, overlay.Opacity, 2);
                    Ui.Click(form, "settingTransparentBackgroundDefault");
                    Assert.False(Ui.Get<CheckBox>(form, "transparentBackground").Checked);

                    var keys = Ui.Get<System.Collections.Generic.Dictionary<string, string>>(form, "key_codes");
                    keys["textColor"] = "#336699";
                    keys["backColor"] = "#123456";
                    Ui.Click(form, "settingTextColorDefault");
                    Ui.Click(form, "settingBackColorDefault");
                    Assert.Equal("#FFFFFF", Ui.Get<ComboBox>(form, "settingTextColor").Text);
                    Assert.Equal(System.Drawing.Color.White.ToArgb(), overlay.cooldown_timer.ForeColor.ToArgb());
                    Assert.Equal(System.Drawing.Color.Black.ToArgb(), overlay.BackColor.ToArgb());
                });
            }
            finally { Ui.Close(form); }
        }
    }
}
