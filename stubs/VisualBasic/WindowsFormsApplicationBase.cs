// Stand-in for Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase (Mono ships no Microsoft.VisualBasic.dll):
// Run creates the main form, runs it, and raises Shutdown once it has closed.
namespace Microsoft.VisualBasic.ApplicationServices
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Run here ignores its command line and raises no Startup event, unlike VB's.
    /// </summary>
    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public class WindowsFormsApplicationBase
    {
        public event ShutdownEventHandler Shutdown;

        public bool SaveMySettingsOnExit { get; set; }

        protected Form MainForm { get; set; }

        public void Run(string[] commandLine)
        {
            this.OnCreateMainForm();
            Application.Run(this.MainForm);
            if (this.Shutdown != null)
            {
                this.Shutdown(this, EventArgs.Empty);
            }
        }

        protected virtual void OnCreateMainForm()
        {
        }
    }
}
