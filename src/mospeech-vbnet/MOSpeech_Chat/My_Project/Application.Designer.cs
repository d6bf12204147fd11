namespace MOSpeech_Chat.My
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;

    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal class MyApplication : WindowsFormsApplicationBase
    {
        [STAThread, DebuggerHidden]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }

        [DebuggerStepThrough]
        public MyApplication()
        {
            this.SaveMySettingsOnExit = true;
        }

        [DebuggerStepThrough]
        protected override void OnCreateMainForm()
        {
            this.MainForm = new Form1();
        }
    }

    [StandardModule, HideModuleName, GeneratedCode("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject
    {
        private static readonly MyApplication m_MyApplication = new MyApplication();

        internal static MyApplication Application
        {
            [DebuggerHidden]
            get
            {
                return m_MyApplication;
            }
        }
    }
}
