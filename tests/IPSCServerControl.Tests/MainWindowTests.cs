/*
 * Checks the main window as it opens: the twelve tab captions in order, an image in the main
 * picture box, and the selected audio output. A window created while WINMM_NO_DEVICE is set lists
 * no output at all.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IPSCServerControl.Tests
{
    public class MainWindowTests : FormTest
    {
        [Fact]
        public void Opens_with_its_tabs_the_placeholder_image_and_the_stand_in_audio_output_or_without_one()
        {
            TabControl tabs = F<TabControl>("tabControlMaster");
            Assert.Equal(new[] { "System", "Master", "Peer", "TS1", "TS2", "MAP", "Dongle", "User", "Info", "SMS", "GPS", "Audio" },
                         tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.NotNull(F<PictureBox>("pictureBoxMain").Image);
            Assert.Equal("Stand-in output (discards)", F<ComboBox>("comboBoxAudioOut").Text);

            Environment.SetEnvironmentVariable("WINMM_NO_DEVICE", "1");
            try
            {
                using (MainFrm bare = new MainFrm()) Assert.Empty(Get<ComboBox>(bare, "comboBoxAudioOut").Items);
            }
            finally
            {
                // Cleared in finally, so windows made by later tests list their output again.
                Environment.SetEnvironmentVariable("WINMM_NO_DEVICE", null);
            }
        }
    }
}
