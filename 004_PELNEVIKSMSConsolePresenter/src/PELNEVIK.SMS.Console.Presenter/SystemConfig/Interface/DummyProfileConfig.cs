using System.Collections;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    /// <summary>
    /// The profile settings changed on the screen: key = ProfileConfig.TypeConfig, value = the new value.
    /// </summary>
    class DummyProfileConfig
    {
        /// <summary>
        /// Starts empty, so enumerating it before any change yields nothing rather than failing.
        /// </summary>
        public Hashtable ChangedConfigsLists { get; set; } = new Hashtable();
    }
}
