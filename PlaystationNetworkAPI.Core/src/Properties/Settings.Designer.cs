namespace PlaystationNetworkAPI.Core.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mozilla/5.0 (Windows NT 10.0; Win64; x64; rv:128.0) Gecko/20100101 Firefox/128.0")]
        public string Common_Collector_Request_UserAgent {
            get {
                return ((string)(this["Common_Collector_Request_UserAgent"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8")]
        public string Common_Collector_Request_Accept {
            get {
                return ((string)(this["Common_Collector_Request_Accept"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<{0}[^>]*{1}=""{2}""[^>]*>[\s\S]*?</{0}>")]
        public string Common_Parser_InnerTextRegexPattern {
            get {
                return ((string)(this["Common_Parser_InnerTextRegexPattern"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<img[^>]*src=(?<imageSource>""[^""]*{0}[^>]*)>")]
        public string Common_Parser_ImageSourceRegexPattern {
            get {
                return ((string)(this["Common_Parser_ImageSourceRegexPattern"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<a[^>]*href=""(?<hrefLocation>[^""]*{0}[^""]*)""")]
        public string Common_Parser_AHrefRegexPattern {
            get {
                return ((string)(this["Common_Parser_AHrefRegexPattern"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://us.playstation.com/publictrophy/index.htm?onlinename={0}")]
        public string US_Collector_ProfileUrl {
            get {
                return ((string)(this["US_Collector_ProfileUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://us.playstation.com/playstation/psn/profile/{0}/get_ordered_trophies_data")]
        public string US_Collector_GamesUrl {
            get {
                return ((string)(this["US_Collector_GamesUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<li class=""game"">[\s\S]*?</li>")]
        public string US_PlayedGameParser_GameRegexPattern {
            get {
                return ((string)(this["US_PlayedGameParser_GameRegexPattern"]));
            }
        }
    }
}
