/*
 * Starts the program with chosen settings and checks what Form1 shows: its title, its top-most
 * state, and toolbar lists built from the installed voices and from the saved voice, speed and
 * volume. A saved voice that is missing, or a first start, must fall back to the first voice, show
 * exactly one message and clear Launch_First.
 */
namespace MOSpeech_Chat.Tests
{
    using MOSpeech_Chat.My;
    using Xunit;

    public class StartTests
    {
        [Fact]
        public void StartOpensForm1WithItsToolbarFilledFromTheSettings()
        {
            // Needs at least two installed voices, since index 1 is the second one.
            MySettings.Default.VoiceName = Program.Voice(1);
            MySettings.Default.Rate = 4;
            MySettings.Default.Volume = 6;
            string title = null, voice = null, rate = null, volume = null;
            int voices = 0, rates = 0;
            bool topMost = false;

            int shown = Program.Run(0, form =>
            {
                title = form.Text;
                topMost = form.TopMost;
                voices = form.TLS_V_LIST.Items.Count;
                rates = form.TLS_V_RATE.Items.Count;
                voice = form.TLS_V_LIST.Text;
                rate = form.TLS_V_RATE.Text;
                volume = form.TLS_V_VOL.Text;
            });

            // No box is expected, because the saved voice exists.
            Assert.Equal(0, shown);
            Assert.Equal("MOSpeechChat101", title);
            Assert.True(topMost);
            Assert.Equal(new Sapi.SpVoice().GetVoices().Count, voices);
            // The speed list must hold ten choices, from which the saved 4 is shown.
            Assert.Equal(10, rates);
            Assert.Equal(Program.Voice(1), voice);
            Assert.Equal("4", rate);
            Assert.Equal("6", volume);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SavedVoiceThatIsGoneOrFirstStartChoosesTheFirstVoiceWithAMessage(bool firstStart)
        {
            MySettings.Default.VoiceName = "No such voice";
            MySettings.Default.Launch_First = firstStart;
            string voice = null;

            // The one box is closed before use runs, and Form1's choice must then be voice 0, both
            // on screen and in the settings.
            int shown = Program.Run(1, form => voice = form.TLS_V_LIST.Text);

            Assert.Equal(1, shown);
            Assert.Equal(Program.Voice(0), voice);
            Assert.Equal(Program.Voice(0), MySettings.Default.VoiceName);
            Assert.False(MySettings.Default.Launch_First);
        }
    }
}
