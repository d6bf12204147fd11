// Stand-in for SAPI's SpVoice, Windows' speech engine, which these machines do not have:
// the voices are espeak-ng's, and Speak runs espeak-ng. Where SPVOICE_WAV names a file, the speech is written there.
namespace Sapi
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text;

    /// <summary>
    /// Speak here returns nothing, where SAPI's returns a stream number, and Voice starts null,
    /// where SAPI's starts as the default voice, so espeak-ng is left to use its own default.
    /// </summary>
    public class SpVoice
    {
        private SpObjectTokens voices;

        public SpObjectToken Voice { get; set; }

        // SAPI's speed, -10 to 10.
        public int Rate { get; set; }

        // SAPI's volume, 0 to 100.
        public int Volume { get; set; } = 100;

        public SpObjectTokens GetVoices()
        {
            if (this.voices == null)
            {
                this.voices = new SpObjectTokens(ReadVoices());
            }
            return this.voices;
        }

        // Flag 1 (SVSFAsync) returns at once; otherwise Speak waits until the speech is done.
        public void Speak(string Text, int Flags)
        {
            StringBuilder arguments = new StringBuilder("--stdin");
            if (this.Voice != null)
            {
                arguments.Append(" -v \"").Append(this.Voice.GetDescription()).Append('"');
            }
            arguments.Append(" -s ").Append((int)Math.Round(175 * Math.Pow(3, this.Rate / 10.0)));
            arguments.Append(" -a ").Append(this.Volume);
            string wav = Environment.GetEnvironmentVariable("SPVOICE_WAV");
            if (!string.IsNullOrEmpty(wav))
            {
                arguments.Append(" -w \"").Append(wav).Append('"');
            }

            Process espeak = Start(arguments.ToString(), true);
            byte[] text = new UTF8Encoding(false).GetBytes(Text);
            espeak.StandardInput.BaseStream.Write(text, 0, text.Length);
            espeak.StandardInput.Close();
            // Only flag 1 is read: flags SAPI honours, such as 4 (SVSFIsFilename) and 8
            // (SVSFIsXML), are ignored here, so the text is always spoken as plain text.
            if ((Flags & 1) == 0)
            {
                espeak.WaitForExit();
            }
        }

        // espeak-ng --voices: a header line, then one voice a line, its VoiceName in the fourth column with _ for spaces.
        private static List<SpObjectToken> ReadVoices()
        {
            List<SpObjectToken> tokens = new List<SpObjectToken>();
            Process espeak;
            try
            {
                espeak = Start("--voices", false);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return tokens;
            }
            espeak.StandardOutput.ReadLine();
            string line;
            while ((line = espeak.StandardOutput.ReadLine()) != null)
            {
                string[] columns = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (columns.Length >= 4)
                {
                    tokens.Add(new SpObjectToken(columns[3].Replace('_', ' ')));
                }
            }
            espeak.WaitForExit();
            return tokens;
        }

        private static Process Start(string arguments, bool input)
        {
            ProcessStartInfo start = new ProcessStartInfo("espeak-ng", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardInput = input;
            start.RedirectStandardOutput = !input;
            if (!input)
            {
                start.StandardOutputEncoding = Encoding.UTF8;
            }
            return Process.Start(start);
        }
    }

    // SAPI's ISpeechObjectTokens: the installed voices.
    public class SpObjectTokens
    {
        private readonly List<SpObjectToken> tokens;

        public SpObjectTokens(List<SpObjectToken> tokens)
        {
            this.tokens = tokens;
        }

        public int Count
        {
            get { return this.tokens.Count; }
        }

        public SpObjectToken Item(int Index)
        {
            return this.tokens[Index];
        }
    }

    // SAPI's SpObjectToken: one voice.
    public class SpObjectToken
    {
        private readonly string description;

        public SpObjectToken(string description)
        {
            this.description = description;
        }

        public string GetDescription()
        {
            return this.description;
        }
    }
}
