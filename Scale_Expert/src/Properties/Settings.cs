using System.Configuration;

namespace Scale_Expert.Properties {
    
    public sealed partial class Settings {
        
        /// <summary>
        /// Mono's settings writer saves a user setting that still holds its default as an empty value (a saved
        /// Server or DefaultImagePath then reads back blank); giving each user setting its own value before a save
        /// keeps them. Under .NET it changes nothing.
        /// </summary>
        public Settings() {
            this.SettingsSaving += (sender, e) => {
                foreach (SettingsProperty property in this.Properties)
                    if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                        this[property.Name] = this[property.Name];
            };
        }
    }
}
