using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Settings of the signed-in user, read once after the sign-in.
    /// </summary>
    public static class SystemManager
    {
        private const string DEFAULT_DATE_FORMAT = "dd/MM/yyyy";

        /// <summary>
        /// The user's profile settings (Name = setting, Descriptions = value).
        /// </summary>
        public static List<ProfileConfig> ProfileConfigs { get; set; }

        public static string ProfileConfig_InputDateFormat
        {
            get
            {
                ProfileConfig config = ProfileConfigs == null ? null : ProfileConfigs.FirstOrDefault(p => p.Name == "InputDateFormat");
                return config == null || string.IsNullOrEmpty(config.Descriptions) ? DEFAULT_DATE_FORMAT : config.Descriptions;
            }
        }
    }
}
