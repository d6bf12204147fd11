/*
 * Types into Form1's input line, presses Enter and reads the speech that espeak-ng writes to the
 * file named by SPVOICE_WAV. The tests check that the line is cleared and that the speed and
 * volume settings change the length and loudness of the audio.
 */
namespace MOSpeech_Chat.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using MOSpeech_Chat.My;
    using Xunit;

    public class SpeakTests
    {
        // Types the line and presses Enter in the program's input line; returns what is left in the line and the speech written.
        private static string Speak(string line, int rate, int volume, out short[] speech)
        {
            string wav = Path.Combine(Path.GetTempPath(), "mospeech-test.wav");
            // Deleted first, so a file left by an earlier call cannot pass for this one; if
            // nothing new is written, ReadAllBytes throws.
            File.Delete(wav);
            Environment.SetEnvironmentVariable("SPVOICE_WAV", wav);
            MySettings.Default.VoiceName = Program.Voice(0);
            MySettings.Default.Rate = rate;
            MySettings.Default.Volume = volume;
            string left = null;

            Program.Run(0, form =>
            {
                form.INPUT.Text = line;
                // OnKeyDown is protected, so reflection calls it to raise KeyDown on INPUT as a
                // real Enter press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.INPUT, new object[] { new KeyEventArgs(Keys.Return) });
                left = form.INPUT.Text;
            });

            // espeak-ng may still be writing after Form1 closes, so this waits for every espeak-ng
            // process to end, for at most 200 × 100 ms = 20 s.
            for (int waited = 0; Process.GetProcessesByName("espeak-ng").Length > 0 && waited < 200; waited++)
            {
                Thread.Sleep(100);
            }
            byte[] bytes = File.ReadAllBytes(wav);
            // Skips the 44-byte header of a plain PCM wav and reads the rest as 16-bit samples;
            // for example, 44044 bytes give 22000 samples.
            speech = new short[(bytes.Length - 44) / 2];
            Buffer.BlockCopy(bytes, 44, speech, 0, speech.Length * 2);
            return left;
        }

        private static int Peak(short[] speech)
        {
            int peak = 0;
            foreach (short sample in speech)
            {
                // Cast to int before Abs, because Math.Abs(short.MinValue) would overflow and
                // throw.
                peak = Math.Max(peak, Math.Abs((int)sample));
            }
            return peak;
        }

        [Fact]
        public void EnterSpeaksTheLineAndClearsIt()
        {
            short[] speech;

            string left = Speak("hello world", 5, 10, out speech);

            Assert.Equal("", left);
            Assert.True(Peak(speech) > 0);
        }

        [Fact]
        public void SpeechFollowsTheChosenSpeedAndVolume()
        {
            short[] slow, fast, quiet;
            Speak("hello world", 1, 10, out slow);
            Speak("hello world", 10, 10, out fast);
            Speak("hello world", 10, 1, out quiet);

            // A faster rate gives fewer samples, and a lower volume gives a smaller peak for the
            // same voice and speed.
            Assert.True(fast.Length < slow.Length);
            Assert.True(Peak(quiet) < Peak(fast));
        }
    }
}
