/*
 * Drives the Audio tab through the form's own handlers. It starts and stops playback of a
 * reflector and checks the caller line shown for it. It also feeds single frames to the audio
 * event handler to see where each of the 72 frame bits lands among the four rows of ambe_fr. Start
 * logs in, opens the tab, picks the reflector and presses the start button.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace IPSCServerControl.Tests
{
    public class AudioTests : FormTest
    {
        void Start(int reflector)
        {
            Login();
            Tab("tabPageAudio");
            F<ComboBox>("comboBoxAudioReflector").SelectedValue = reflector;
            Click("buttonStartStop");
        }

        [Fact]
        public void Start_plays_a_reflector_stop_or_leaving_the_tab_ends_it_and_start_works_again()
        {
            Start(4012);
            Button button = F<Button>("buttonStartStop");
            TextBox info = F<TextBox>("textBoxAudioInfo");
            Assert.Equal("Stop", button.Text);
            Assert.Equal(PlaybackState.Playing, F<WaveOut>("pcmPlayer").PlaybackState);
            Pump(() => info.Text.Contains("4012: DL1ABC 2621234 via DB0ABC"));
            // Exactly one line, ending in CRLF, so the caller is written only once.
            Assert.Equal("4012: DL1ABC 2621234 via DB0ABC\r\n", info.Text);

            Click("buttonStartStop");
            Assert.Equal("Start", button.Text);
            Assert.Null(F<WaveOut>("pcmPlayer"));

            Click("buttonStartStop");
            // After a stop, the chosen reflector stays in audioindex, so a new start plays it
            // again without choosing it.
            Assert.Equal(4012, F<int>("audioindex"));
            Pump(() => info.Text.Contains("4012: DL1ABC"));
            Assert.Equal("Stop", button.Text);
            Tab("tabPageSystem");
            Assert.False(F<bool>("bAudioRun"));
            Assert.Equal("Start", button.Text);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Each_of_the_72_bits_of_a_frame_is_sorted_into_its_own_place_of_ambe_fr()
        {
            Start(0);      // no reflector: the server sends no audio in between
            byte[][] fr = F<byte[][]>("ambe_fr");
            List<int> places = new List<int>();
            for (int bit = 0; bit < 72; bit++)
            {
                byte[] frame = new byte[9];
                // Bits are taken most significant first: bit 10 lands in byte 1 with mask 0x80 >>
                // 2 = 0x20.
                frame[bit / 8] = (byte)(0x80 >> (bit % 8));
                Call(form, "dmr_AudioChanged", null, new AudioChangedEventArgs("frame", frame));
                // Flat place p is row p / 24, column p % 24. Asserting a single one also proves
                // that each call clears the place of the previous bit.
                int[] ones = Enumerable.Range(0, 4 * 24).Where(p => fr[p / 24][p % 24] == 1).ToArray();
                places.Add(Assert.Single(ones));
            }
            Assert.Equal(72, places.Distinct().Count());
            Assert.Equal(11, places[48]);          // row 0, place 11
            Assert.Equal(23, places[0]);           // row 0, place 23
            Assert.Equal(3 * 24, places[71]);      // row 3, place 0
        }
    }
}
