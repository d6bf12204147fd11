namespace MOSpeech_Chat.My
{
    using System;
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule, HideModuleName, CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0"), DebuggerNonUserCode]
    internal sealed class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static bool addedHandler;
        private static object addedHandlerLockObject = new object();
        private static MySettings defaultInstance = ((MySettings)(SettingsBase.Synchronized(new MySettings())));

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += new ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }

        [DefaultSettingValue("\"NoData\""), DebuggerNonUserCode, UserScopedSetting]
        public string VoiceName
        {
            get
            {
                return Conversions.ToString(this["VoiceName"]);
            }
            set
            {
                this["VoiceName"] = value;
            }
        }

        [DefaultSettingValue("8"), DebuggerNonUserCode, UserScopedSetting]
        public int Rate
        {
            get
            {
                return Conversions.ToInteger(this["Rate"]);
            }
            set
            {
                this["Rate"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("10"), UserScopedSetting]
        public int Volume
        {
            get
            {
                return Conversions.ToInteger(this["Volume"]);
            }
            set
            {
                this["Volume"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("True"), UserScopedSetting]
        public bool Launch_First
        {
            get
            {
                return Conversions.ToBoolean(this["Launch_First"]);
            }
            set
            {
                this["Launch_First"] = value;
            }
        }
    }
}
