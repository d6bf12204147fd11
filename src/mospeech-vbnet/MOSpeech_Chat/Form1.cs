/*
 * Lets the user type text and have it spoken through the Windows SAPI SpVoice COM object, with the
 * voice, speed and volume chosen from toolbar drop-downs and kept in user settings. On load,
 * CheckVoices lists the installed voices and classifies the saved voice name; Form1_Load repairs
 * the setting from that result; FListAdd fills the drop-downs; and OpeningCheck reports the
 * outcome. Pressing Enter in the text box looks up the saved voice's index, applies the rate and
 * volume scaled into SAPI's ranges, and speaks the line. All COM access is late-bound, so member
 * names are resolved at run time.
 */
namespace MOSpeech_Chat
{
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using MOSpeech_Chat.My;
    using MOSpeech_Chat.My.Resources;

    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            TopMost = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "MOSpeechChat101";
            // The result is kept in a field because FListAdd and OpeningCheck branch on it after
            // this method has run. 0 means no voices are installed, 1 means the saved voice is
            // missing, and 2 means the saved voice is present.
            Check_Voices_Result = CheckVoices();
            switch (Check_Voices_Result)
            {
                case 0:
                    {
                        MOSpeech_Chat.My.MySettingsProperty.Settings.VoiceName = "Err";
                        break;
                    }
                case 1:
                    {
                        // Sam_VoiceText holds the first installed voice's description, as set by
                        // CheckVoices.
                        MOSpeech_Chat.My.MySettingsProperty.Settings.VoiceName = Sam_VoiceText;
                        break;
                    }
                case 2:
                    {
                        break;
                    }
            }

            FListAdd();
            OpeningCheck();
        }

        private void FListAdd()
        {
            // The drop-downs stay empty when no voice exists, because OpeningCheck ends the
            // process in that case.
            if (Check_Voices_Result != 0)
            {
                foreach (object Item_Text in Voices_In_PC)
                {
                    TLS_V_LIST.Items.Add(Conversions.ToString(Item_Text));
                }

                int i = 0;
                // Loops over i = 0..9 and adds "10", "9", … "1", so both lists run from 10 down to
                // 1.
                do
                {
                    TLS_V_RATE.Items.Add(Conversions.ToString(10 - i));
                    TLS_V_VOL.Items.Add(Conversions.ToString(10 - i));
                    i = checked(i + 1);
                }
                while (i <= 9);

                // With DropDownList style, setting Text selects the matching item, which raises
                // SelectedIndexChanged. The handlers then write the same value back to the
                // settings. A saved value that is not in the list selects nothing.
                TLS_V_LIST.Text = MOSpeech_Chat.My.MySettingsProperty.Settings.VoiceName;
                TLS_V_RATE.Text = Conversions.ToString(MOSpeech_Chat.My.MySettingsProperty.Settings.Rate);
                TLS_V_VOL.Text = Conversions.ToString(MOSpeech_Chat.My.MySettingsProperty.Settings.Volume);

            } // Check_Voices_Result
        }

        private int GetVoiceID(string VNAME)
        {
            int i;
            int VCheck = 0;
            // A separate SpVoice is used here, so Spv_Obj's voice is not changed by the search.
            object SPVO2 = Interaction.CreateObject("Sapi.SpVoice", "");
            int VCount = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(SPVO2, null, "GetVoices", new object[0], null, null, null), null, "count", new object[0], null, null, null));
            int loopTo = checked(VCount - 1);
            for (i = 0; i <= loopTo; i = checked(i + 1))
            {
                // Each voice is made current before its description is read. The index of the
                // first exact, case-sensitive match is returned.
                NewLateBinding.LateSet(SPVO2, null, "Voice", new object[] { NewLateBinding.LateGet(NewLateBinding.LateGet(SPVO2, null, "GetVoices", new object[0], null, null, null), null, "Item", new object[] { i }, null, null, null) }, null, null);

                string tmpV = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(SPVO2, null, "voice", new object[0], null, null, null), null, "getdescription", new object[0], null, null, null));
                if (Operators.CompareString(VNAME, tmpV, false) == 0)
                {
                    VCheck = i;
                    break;
                }

            } // 発声デバイスのオブジェクト数 loop

            SPVO2 = null;

            // If no description matches, VCheck stays 0, so the first installed voice is used.
            return VCheck;
        }

        private void OpeningCheck()
        {
            switch (Check_Voices_Result)
            {
                case 0:
                    {
                        Interaction.MsgBox("スピーチエンジンがインストールされていません。MOSpeechを終了します");
                        Environment.Exit(0);
                        break;
                    }
                case 1:
                    {
                        // Launch_First defaults to True, so only the first run takes the else
                        // branch. The cleared flag is saved on shutdown by
                        // MySettings.AutoSaveSettings when SaveMySettingsOnExit is set.
                        if (!MOSpeech_Chat.My.MySettingsProperty.Settings.Launch_First)
                        {
                            Interaction.MsgBox("前回登録した音声合成エンジンが削除されています" + Sam_VoiceText + "を登録します。");
                        }
                        else
                        {
                            Interaction.MsgBox("初回起動のため、スピーチエンジンを" + Sam_VoiceText + "に設定しています。");
                            MOSpeech_Chat.My.MySettingsProperty.Settings.Launch_First = false; // 起動済み設定
                        }
                        break;
                    }
            }
        }

        private int CheckVoices()
        {
            bool anyVoice_Exists;
            int check_Voices_Result;
            int IDColumn;
            bool myVC_Exist;
            string Voice_Count;
            bool SaveData_Exist;

            check_Voices_Result = 0;
            anyVoice_Exists = false;
            SaveData_Exist = false;
            myVC_Exist = false;
            // The count is read as a string, so the no-voices test is a text comparison with "0".
            Voice_Count = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(Spv_Obj, null, "GetVoices", new object[0], null, null, null), null, "count", new object[0], null, null, null));
            if (Operators.CompareString(Voice_Count, "0", false) == 0)
            {
                anyVoice_Exists = false;
            }
            else
            {
                anyVoice_Exists = true;
                int loopTo = checked((int)Math.Round(Conversions.ToDouble(Voice_Count) - 1d));
                for (IDColumn = 0; IDColumn <= loopTo; IDColumn = checked(IDColumn + 1))
                {
                    // Setting Voice for each index leaves Spv_Obj on the last installed voice.
                    // INPUT_KeyDown sets the voice again before speaking.
                    NewLateBinding.LateSet(Spv_Obj, null, "Voice", new object[] { NewLateBinding.LateGet(NewLateBinding.LateGet(Spv_Obj, null, "GetVoices", new object[0], null, null, null), null, "Item", new object[] { IDColumn }, null, null, null) }, null, null);

                    string tmpV = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(Spv_Obj, null, "voice", new object[0], null, null, null), null, "getdescription", new object[0], null, null, null));
                    Voices_In_PC.Add(tmpV, null, null, null);
                    if (IDColumn == 0)
                    {
                        Sam_VoiceText = tmpV;
                    } // IDColumn = 0
                }

                foreach (object Voice_Item in Voices_In_PC)
                {
                    string tmpV = Conversions.ToString(Voice_Item);
                    // The comparison is an exact, case-sensitive match against each collected
                    // description.
                    if (Operators.CompareString(MOSpeech_Chat.My.MySettingsProperty.Settings.VoiceName, tmpV, false) == 0)
                    {
                        myVC_Exist = true;
                    }
                } // Voice_Item
            }

            if (!anyVoice_Exists)
            {
                check_Voices_Result = 0;
            }
            else if (!myVC_Exist)
            {
                check_Voices_Result = 1;
            }
            else
            {
                check_Voices_Result = 2;
            }

            return check_Voices_Result;
        }

        private void INPUT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sp_str = INPUT.Text;
                int tyousei;
                int VID = GetVoiceID(MOSpeech_Chat.My.MySettingsProperty.Settings.VoiceName);
                // Maps the 1..10 setting onto SAPI's -10..10 rate. For example, the default 8
                // becomes 8*2-10 = 6, and 1 becomes -8.
                tyousei = checked(MOSpeech_Chat.My.MySettingsProperty.Settings.Rate * 2 - 10); // 速度
                NewLateBinding.LateSet(Spv_Obj, null, "Voice", new object[] { NewLateBinding.LateGet(NewLateBinding.LateGet(Spv_Obj, null, "GetVoices", new object[0], null, null, null), null, "item", new object[] { VID }, null, null, null) }, null, null);

                NewLateBinding.LateSet(Spv_Obj, null, "rate", new object[] { tyousei }, null, null);
                // Maps the 1..10 setting onto SAPI's 0..100 volume. For example, 10 becomes 100.
                tyousei = checked(MOSpeech_Chat.My.MySettingsProperty.Settings.Volume * 10);
                NewLateBinding.LateSet(Spv_Obj, null, "volume", new object[] { tyousei }, null, null);
                // Flag 1 is SAPI's asynchronous flag, so Speak returns at once and the text box is
                // cleared while speech plays.
                NewLateBinding.LateCall(Spv_Obj, null, "Speak", new object[] { sp_str, 1 }, null, null, null, true);

                INPUT.Text = "";
            } // KeyCode = Return
        }

        private void INPUT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marks the Enter character as handled so the single-line text box takes no
                // further action on it. The speaking is done in KeyDown.
                e.Handled = true;
            }
        }

        private void TLS_V_LIST_SelectedIndexChanged(object sender, EventArgs e)
        {
            MOSpeech_Chat.My.MySettingsProperty.Settings.VoiceName = TLS_V_LIST.Text;
        }

        private void TLS_V_RATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds only "1".."10", so the conversion always gets a number.
            MOSpeech_Chat.My.MySettingsProperty.Settings.Rate = Conversions.ToInteger(TLS_V_RATE.Text);
        }

        private void TLS_V_VOL_SelectedIndexChanged(object sender, EventArgs e)
        {
            MOSpeech_Chat.My.MySettingsProperty.Settings.Volume = Conversions.ToInteger(TLS_V_VOL.Text);
        }
    }
}
