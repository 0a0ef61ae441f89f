namespace TalteVio.UI.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("255, 244, 222")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color AnswerBackgroundColor {
            get {
                return ((global::System.Drawing.Color)(this["AnswerBackgroundColor"]));
            }
            set {
                this["AnswerBackgroundColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Pink")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ErrorBackgroundColor {
            get {
                return ((global::System.Drawing.Color)(this["ErrorBackgroundColor"]));
            }
            set {
                this["ErrorBackgroundColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color AnswerForegroundColor {
            get {
                return ((global::System.Drawing.Color)(this["AnswerForegroundColor"]));
            }
            set {
                this["AnswerForegroundColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ErrorForegroundColor {
            get {
                return ((global::System.Drawing.Color)(this["ErrorForegroundColor"]));
            }
            set {
                this["ErrorForegroundColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt, style=Bold")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Font AnswerFont {
            get {
                return ((global::System.Drawing.Font)(this["AnswerFont"]));
            }
            set {
                this["AnswerFont"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt, style=Bold")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Font ErrorFont {
            get {
                return ((global::System.Drawing.Font)(this["ErrorFont"]));
            }
            set {
                this["ErrorFont"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ExpressionBackgroundColor {
            get {
                return ((global::System.Drawing.Color)(this["ExpressionBackgroundColor"]));
            }
            set {
                this["ExpressionBackgroundColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color ExpressionForegroundColor {
            get {
                return ((global::System.Drawing.Color)(this["ExpressionForegroundColor"]));
            }
            set {
                this["ExpressionForegroundColor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 12pt, style=Bold")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Font ExpressionFont {
            get {
                return ((global::System.Drawing.Font)(this["ExpressionFont"]));
            }
            set {
                this["ExpressionFont"] = value;
            }
        }
    }
}
