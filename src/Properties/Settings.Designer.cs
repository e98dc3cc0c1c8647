namespace RV2000.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.5.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("can")]
        public string sys_producty_type
        {
            get
            {
                return (string) this["sys_producty_type"];
            }
            set
            {
                this["sys_producty_type"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("False")]
        public bool sys_pingpai_type
        {
            get
            {
                return (bool) this["sys_pingpai_type"];
            }
            set
            {
                this["sys_pingpai_type"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool rdb_RemoteFrameCheckStatus
        {
            get
            {
                return (bool) this["rdb_RemoteFrameCheckStatus"];
            }
            set
            {
                this["rdb_RemoteFrameCheckStatus"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("True")]
        public bool rdb_DataAndRemoteFrameCheckStatus
        {
            get
            {
                return (bool) this["rdb_DataAndRemoteFrameCheckStatus"];
            }
            set
            {
                this["rdb_DataAndRemoteFrameCheckStatus"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool rdb_StandardFrameCheckStatus
        {
            get
            {
                return (bool) this["rdb_StandardFrameCheckStatus"];
            }
            set
            {
                this["rdb_StandardFrameCheckStatus"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool rdb_ExtendFrameCheckStatus
        {
            get
            {
                return (bool) this["rdb_ExtendFrameCheckStatus"];
            }
            set
            {
                this["rdb_ExtendFrameCheckStatus"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("True")]
        public bool rdb_StandardAndExtendFrameCheckStatus
        {
            get
            {
                return (bool) this["rdb_StandardAndExtendFrameCheckStatus"];
            }
            set
            {
                this["rdb_StandardAndExtendFrameCheckStatus"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("1.21.5.20"), DebuggerNonUserCode]
        public string txb_system_version
        {
            get
            {
                return (string) this["txb_system_version"];
            }
            set
            {
                this["txb_system_version"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("2021-5-20"), UserScopedSetting]
        public string txb_system_date
        {
            get
            {
                return (string) this["txb_system_date"];
            }
            set
            {
                this["txb_system_date"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting26
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting26"];
            }
            set
            {
                this["txb_SetExtendIDSetting26"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("X"), UserScopedSetting]
        public string txb_SetExtendIDSetting25
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting25"];
            }
            set
            {
                this["txb_SetExtendIDSetting25"] = value;
            }
        }

        [DefaultSettingValue("X"), DebuggerNonUserCode, UserScopedSetting]
        public string txb_SetExtendIDSetting24
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting24"];
            }
            set
            {
                this["txb_SetExtendIDSetting24"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("X"), DebuggerNonUserCode]
        public string txb_SetExtendIDSetting23
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting23"];
            }
            set
            {
                this["txb_SetExtendIDSetting23"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting22
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting22"];
            }
            set
            {
                this["txb_SetExtendIDSetting22"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting21
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting21"];
            }
            set
            {
                this["txb_SetExtendIDSetting21"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting20
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting20"];
            }
            set
            {
                this["txb_SetExtendIDSetting20"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("X"), UserScopedSetting]
        public string txb_SetExtendIDSetting19
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting19"];
            }
            set
            {
                this["txb_SetExtendIDSetting19"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting18
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting18"];
            }
            set
            {
                this["txb_SetExtendIDSetting18"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("X"), UserScopedSetting]
        public string txb_SetExtendIDSetting17
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting17"];
            }
            set
            {
                this["txb_SetExtendIDSetting17"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting16
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting16"];
            }
            set
            {
                this["txb_SetExtendIDSetting16"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("X"), DebuggerNonUserCode]
        public string txb_SetExtendIDSetting15
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting15"];
            }
            set
            {
                this["txb_SetExtendIDSetting15"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting14
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting14"];
            }
            set
            {
                this["txb_SetExtendIDSetting14"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting13
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting13"];
            }
            set
            {
                this["txb_SetExtendIDSetting13"] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("X"), UserScopedSetting]
        public string txb_SetExtendIDSetting12
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting12"];
            }
            set
            {
                this["txb_SetExtendIDSetting12"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("X"), DebuggerNonUserCode]
        public string txb_SetExtendIDSetting11
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting11"];
            }
            set
            {
                this["txb_SetExtendIDSetting11"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting10
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting10"];
            }
            set
            {
                this["txb_SetExtendIDSetting10"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting9
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting9"];
            }
            set
            {
                this["txb_SetExtendIDSetting9"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting8
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting8"];
            }
            set
            {
                this["txb_SetExtendIDSetting8"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting7
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting7"];
            }
            set
            {
                this["txb_SetExtendIDSetting7"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("X"), DebuggerNonUserCode]
        public string txb_SetExtendIDSetting6
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting6"];
            }
            set
            {
                this["txb_SetExtendIDSetting6"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("X"), DebuggerNonUserCode]
        public string txb_SetExtendIDSetting5
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting5"];
            }
            set
            {
                this["txb_SetExtendIDSetting5"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string txb_SetExtendIDSetting4
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting4"];
            }
            set
            {
                this["txb_SetExtendIDSetting4"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("X"), DebuggerNonUserCode]
        public string txb_SetExtendIDSetting3
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting3"];
            }
            set
            {
                this["txb_SetExtendIDSetting3"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting2
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting2"];
            }
            set
            {
                this["txb_SetExtendIDSetting2"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting1
        {
            get
            {
                return (string) this["txb_SetExtendIDSetting1"];
            }
            set
            {
                this["txb_SetExtendIDSetting1"] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("X")]
        public string txb_SetExtendIDSetting0
        {
            get
            {
                return (string)this["txb_SetExtendIDSetting0"];
            }
            set
            {
                this["txb_SetExtendIDSetting0"] = value;
            }
        }

        [DefaultSettingValue("X"), UserScopedSetting, DebuggerNonUserCode]
        public string sys_give_type
        {
            get
            {
                return (string)this["sys_give_type"];
            }
            set
            {
                this["sys_give_type"] = value;
            }
        }
    }
}
