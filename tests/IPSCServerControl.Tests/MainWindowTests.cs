using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IPSCServerControl.Tests
{
    public class MainWindowTests : FormTest
    {
        [Fact]
        public void Opens_with_its_tabs_the_placeholder_image_and_the_stand_in_audio_output()
        {
            TabControl tabs = F<TabControl>("tabControlMaster");
            Assert.Equal(new[] { "System", "Master", "Peer", "TS1", "TS2", "MAP", "Dongle", "User", "Info", "SMS", "GPS", "Audio" },
                         tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.NotNull(F<PictureBox>("pictureBoxMain").Image);
            Assert.Equal("Stand-in output (discards)", F<ComboBox>("comboBoxAudioOut").Text);
        }
    }
}
