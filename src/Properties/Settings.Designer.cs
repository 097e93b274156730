namespace ClipBoardManager.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string Chem
        {
            get
            {
                return ((string)(this["Chem"]));
            }
            set
            {
                this["Chem"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string MDP
        {
            get
            {
                return ((string)(this["MDP"]));
            }
            set
            {
                this["MDP"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenAUTO
        {
            get
            {
                return ((bool)(this["OpenAUTO"]));
            }
            set
            {
                this["OpenAUTO"] = value;
            }
        }
    }
}
