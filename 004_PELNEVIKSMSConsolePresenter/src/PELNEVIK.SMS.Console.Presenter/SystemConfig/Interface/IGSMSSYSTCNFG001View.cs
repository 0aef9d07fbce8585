/*
 * Exposes a profile configuration view's settable dummy config, loaded config list and change
 * flag.
 */
using PELNEVIK.SMS.Entity.IXLELIA;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IGSMSSYSTCNFG001View
    {
        DummyProfileConfig DummyProfileConfig { get; set; }
        List<ProfileConfig> LoadedProfileConfig { get; set; }
        bool DataChanged { get; set; }

        /// <summary>
        /// A presenter can only query these three flags, never set them.
        /// </summary>
        bool SystemProfileConfig { get; }
        bool HeadProfileConfig { get; }
        bool ComProfileConfig { get; }
    }
}
