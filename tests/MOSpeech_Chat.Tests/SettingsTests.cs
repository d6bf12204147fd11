/*
 * Checks that Form1's toolbar choices write through to MySettings.Default and that closing the
 * program saves them.
 */
namespace MOSpeech_Chat.Tests
{
    using MOSpeech_Chat.My;
    using Xunit;

    public class SettingsTests
    {
        [Fact]
        public void ToolbarChoicesSetTheirSettings()
        {
            // An installed voice is saved first, so startup shows no message box, as Run's count
            // of 0 requires.
            MySettings.Default.VoiceName = Program.Voice(0);
            string voice = null;

            Program.Run(0, form =>
            {
                // Needs at least three installed voices.
                form.TLS_V_LIST.SelectedIndex = 2;
                voice = form.TLS_V_LIST.Text;
                form.TLS_V_RATE.SelectedItem = "3";
                form.TLS_V_VOL.SelectedItem = "2";
            });

            Assert.Equal(Program.Voice(2), voice);
            Assert.Equal(voice, MySettings.Default.VoiceName);
            Assert.Equal(3, MySettings.Default.Rate);
            Assert.Equal(2, MySettings.Default.Volume);
        }

        [Fact]
        public void ClosingTheProgramSavesTheSettings()
        {
            MySettings.Default.VoiceName = Program.Voice(0);

            Program.Run(0, form => MySettings.Default.Rate = 7);
            // Changed and then reloaded, so a 7 read back can only come from what was saved when
            // Form1 closed.
            MySettings.Default.Rate = 1;
            MySettings.Default.Reload();

            Assert.Equal(7, MySettings.Default.Rate);
        }
    }
}
