namespace MOSpeech_Chat
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public partial class Form1 : Form
    {
        private IContainer components;

        [AccessedThroughProperty("INPUT")]
        private TextBox _INPUT;

        [AccessedThroughProperty("ToolStrip1")]
        private ToolStrip _ToolStrip1;

        [AccessedThroughProperty("TLS_V_LIST")]
        private ToolStripComboBox _TLS_V_LIST;

        [AccessedThroughProperty("TLS_V_RATE")]
        private ToolStripComboBox _TLS_V_RATE;

        [AccessedThroughProperty("TLS_V_VOL")]
        private ToolStripComboBox _TLS_V_VOL;

        [AccessedThroughProperty("ToolStripLabel2")]
        private ToolStripLabel _ToolStripLabel2;

        [AccessedThroughProperty("ToolStripLabel3")]
        private ToolStripLabel _ToolStripLabel3;

        [AccessedThroughProperty("ToolStripLabel1")]
        private ToolStripLabel _ToolStripLabel1;

        private int tm_ctrl;
        private object Spv_Obj;
        private string sp_str;
        private bool factiverist;
        private int i;
        private Collection Voices_In_PC;
        private bool AnyVoice_Exists;
        private int Sam_VoiceID;
        private string Sam_VoiceText;
        private int Check_Voices_Result;
        private bool SpeechEngine_Check = false;

        public Form1()
        {
            this.Load += Form1_Load;
            this.Spv_Obj = Interaction.CreateObject("Sapi.SpVoice", "");
            this.factiverist = false;
            this.Voices_In_PC = new Collection();
            this.AnyVoice_Exists = false;
            this.Sam_VoiceID = -1;
            this.Sam_VoiceText = "NoDataExists";
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.INPUT = new System.Windows.Forms.TextBox();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.TLS_V_LIST = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.TLS_V_RATE = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.TLS_V_VOL = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // INPUT
            // 
            this.INPUT.Location = new System.Drawing.Point(0, 25);
            this.INPUT.Name = "INPUT";
            this.INPUT.Size = new System.Drawing.Size(640, 19);
            this.INPUT.TabIndex = 0;
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel2,
            this.TLS_V_LIST,
            this.ToolStripLabel3,
            this.TLS_V_RATE,
            this.ToolStripLabel1,
            this.TLS_V_VOL});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(640, 25);
            this.ToolStrip1.TabIndex = 4;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripLabel2
            // 
            this.ToolStripLabel2.Name = "ToolStripLabel2";
            this.ToolStripLabel2.Size = new System.Drawing.Size(90, 22);
            this.ToolStripLabel2.Text = "音声合成エンジン";
            // 
            // TLS_V_LIST
            // 
            this.TLS_V_LIST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TLS_V_LIST.Name = "TLS_V_LIST";
            this.TLS_V_LIST.Size = new System.Drawing.Size(121, 25);
            // 
            // ToolStripLabel3
            // 
            this.ToolStripLabel3.Name = "ToolStripLabel3";
            this.ToolStripLabel3.Size = new System.Drawing.Size(29, 22);
            this.ToolStripLabel3.Text = "速度";
            // 
            // TLS_V_RATE
            // 
            this.TLS_V_RATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TLS_V_RATE.Name = "TLS_V_RATE";
            this.TLS_V_RATE.Size = new System.Drawing.Size(75, 25);
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.ToolStripLabel1.Text = "音量";
            // 
            // TLS_V_VOL
            // 
            this.TLS_V_VOL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TLS_V_VOL.Name = "TLS_V_VOL";
            this.TLS_V_VOL.Size = new System.Drawing.Size(75, 25);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 43);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.INPUT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual TextBox INPUT
        {
            [DebuggerNonUserCode]
            get
            {
                return this._INPUT;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                KeyPressEventHandler handler = new System.Windows.Forms.KeyPressEventHandler(this.INPUT_KeyPress);
                KeyEventHandler handler2 = new System.Windows.Forms.KeyEventHandler(this.INPUT_KeyDown);
                if (this._INPUT != null)
                {
                    _INPUT.KeyPress -= handler;
                    _INPUT.KeyDown -= handler2;
                }
                _INPUT = value;
                if (this._INPUT != null)
                {
                    _INPUT.KeyPress += handler;
                    _INPUT.KeyDown += handler2;
                }
            }
        }

        internal virtual ToolStrip ToolStrip1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ToolStrip1 = value;
            }
        }

        internal virtual ToolStripComboBox TLS_V_LIST
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TLS_V_LIST;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new System.EventHandler(this.TLS_V_LIST_SelectedIndexChanged);
                if (this._TLS_V_LIST != null)
                {
                    _TLS_V_LIST.SelectedIndexChanged -= handler;
                }
                _TLS_V_LIST = value;
                if (this._TLS_V_LIST != null)
                {
                    _TLS_V_LIST.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual ToolStripComboBox TLS_V_RATE
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TLS_V_RATE;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new System.EventHandler(this.TLS_V_RATE_SelectedIndexChanged);
                if (this._TLS_V_RATE != null)
                {
                    _TLS_V_RATE.SelectedIndexChanged -= handler;
                }
                _TLS_V_RATE = value;
                if (this._TLS_V_RATE != null)
                {
                    _TLS_V_RATE.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual ToolStripComboBox TLS_V_VOL
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TLS_V_VOL;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new System.EventHandler(this.TLS_V_VOL_SelectedIndexChanged);
                if (this._TLS_V_VOL != null)
                {
                    _TLS_V_VOL.SelectedIndexChanged -= handler;
                }
                _TLS_V_VOL = value;
                if (this._TLS_V_VOL != null)
                {
                    _TLS_V_VOL.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual ToolStripLabel ToolStripLabel2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStripLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ToolStripLabel2 = value;
            }
        }

        internal virtual ToolStripLabel ToolStripLabel3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStripLabel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ToolStripLabel3 = value;
            }
        }

        internal virtual ToolStripLabel ToolStripLabel1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ToolStripLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ToolStripLabel1 = value;
            }
        }
    }
}
