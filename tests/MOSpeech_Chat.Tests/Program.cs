/*
 * Runs the real program in-process and drives it from Application.Idle, closing message boxes,
 * then handing Form1 to a test and closing it. Parallel tests are off because every run shares the
 * static MyProject.Application and MySettings.Default, and the process-wide SPVOICE_WAV variable.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MOSpeech_Chat.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MOSpeech_Chat.My;

    internal static class Program
    {
        // Runs the program as its Main does, closing each message box that it shows. Once Form1 is shown
        // and `messages` boxes have been closed, `use` gets Form1 when the program idles, and Form1 is closed.
        // Returns how many message boxes were shown.
        internal static int Run(int messages, Action<Form1> use)
        {
            HashSet<Form> boxes = new HashSet<Form>();
            // Without a box, Form1 is shown before the program first idles; a box shows in Form1's Load,
            // and Mono may idle after it has closed and before Load has ended.
            bool shown = messages == 0;
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate
            {
                // Open forms are listed in the order they were opened, so the last one is the
                // newest: a box that is still open, or else Form1.
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!(top is Form1))
                {
                    // Add is false for a box already counted, because Idle can fire again before
                    // Close has taken effect; only the box that brings the count to messages hooks
                    // Shown, so with messages 1 that is the first box.
                    if (boxes.Add(top) && boxes.Count == messages)
                    {
                        // Index 0 is Form1, which exists before its Load shows a box, so use waits
                        // until Form1 has really been shown.
                        Application.OpenForms[0].Shown += delegate { shown = true; };
                    }
                    top.Close();
                }
                else if (shown)
                {
                    // Unhooked first, so the idles raised while use runs or while Form1 closes
                    // cannot call use a second time.
                    Application.Idle -= idle;
                    try
                    {
                        use((Form1)top);
                    }
                    catch (Exception e)
                    {
                        // Kept rather than rethrown, so that Form1 still closes and Run returns;
                        // it is thrown again after the loop has ended.
                        failure = e;
                    }
                    top.Close();
                }
            };
            Application.Idle += idle;
            // Blocks until Form1 closes, pumping the messages that raise Idle.
            MyProject.Application.Run(new string[0]);
            if (failure != null)
            {
                throw new Exception("Form1 failed", failure);
            }
            return boxes.Count;
        }

        // The description of an installed voice, as the program's speech engine gives it.
        internal static string Voice(int index)
        {
            // A new SpVoice each time, so espeak-ng is asked for its voices again; index must be
            // below their Count, or the list throws.
            return new Sapi.SpVoice().GetVoices().Item(index).GetDescription();
        }
    }
}
