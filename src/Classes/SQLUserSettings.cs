/*
 * Keeps five per-user connection values (server, catalog, user name, password and a CheckState)
 * through ApplicationSettingsBase. Each property reads and writes the base indexer under its own
 * name, and the attribute's default is used until a value is stored.
 */
using System.Windows.Forms;
using System.Configuration;

namespace SQLString.Classes
{
    public class SQLUserSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Each indexer key has to match its property name, because ApplicationSettingsBase finds a
        /// setting and its attributes through the property of that name.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("localhost")]
        public string DatabaseServer
        {
            get
            {
                return ((string)(this["DatabaseServer"]));
            }
            set
            {
                this["DatabaseServer"] = value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("SQLString")]
        public string DatabaseCatalog
        {
            get
            {
                return ((string)(this["DatabaseCatalog"]));
            }
            set
            {
                this["DatabaseCatalog"] = value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("UserID")]
        public string UserID
        {
            get
            {
                return ((string)(this["UserID"]));
            }
            set
            {
                this["UserID"] = value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("UserPassword")]
        public string UserPassword
        {
            get
            {
                return ((string)(this["UserPassword"]));
            }
            set
            {
                this["UserPassword"] = value;
            }
        }

        /// <summary>
        /// The settings provider converts the default text to the CheckState enum, so it must stay
        /// a valid member name such as Checked; the getter's cast depends on that.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("Checked")]
        public CheckState IntegratedSecurity
        {
            get
            {
                return ((CheckState)(this["IntegratedSecurity"]));
            }
            set
            {
                this["IntegratedSecurity"] = value;
            }
        }
    }
}
