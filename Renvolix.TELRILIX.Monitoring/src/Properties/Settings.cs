/*
 * Binds Settings to UserSettingsProvider through the SettingsProvider attribute, so the generated
 * properties load and save through it. Both directions use the file at FilePath and the section
 * that Section finds in it.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Renvolix.TELRILIX.Monitoring.Properties
{
    [SettingsProvider(typeof(UserSettingsProvider))]
    internal sealed partial class Settings
    {
    }

    /// <summary>
    /// Reads and saves the user settings as .NET's LocalFileSettingsProvider does, which Mono's does not (it skips the
    /// exe config's userSettings, drops the changed values the exe config also holds and blanks those left at their default):
    /// the defaults, over them the exe config's userSettings, over both the user's user.config; a save keeps the changed values only.
    /// </summary>
    internal sealed class UserSettingsProvider : SettingsProvider
    {
        public override string ApplicationName { get; set; }

        /// <summary>
        /// Passes its own type name whatever name arrives, because ProviderBase.Initialize rejects
        /// a null or empty one.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config) => base.Initialize(nameof(UserSettingsProvider), config);

        /// <summary>
        /// Reads and saves share this path, so a different domain friendly name means a different
        /// file.
        /// </summary>
        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            AppDomain.CurrentDomain.FriendlyName, "user.config");

        /// <summary>
        /// Null when the file lacks userSettings or the element named after Settings' full type
        /// name.
        /// </summary>
        static XElement Section(XDocument file) => file.Root.Element("userSettings")?.Element(typeof(Settings).FullName);

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            // Null when the exe config declares no such section, and exe?. below then skips that
            // layer.
            var exe = ConfigurationManager.GetSection("userSettings/" + typeof(Settings).FullName) as ClientSettingsSection;
            var user = File.Exists(FilePath) ? Section(XDocument.Load(FilePath)) : null;
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties)
            {
                var value = new SettingsPropertyValue(property);
                // Among duplicate entries the first one wins. A found entry also wins when it has
                // no value child, which leaves SerializedValue null.
                var saved = user?.Elements("setting").FirstOrDefault(e => (string)e.Attribute("name") == property.Name);
                if (saved != null)
                    value.SerializedValue = saved.Element("value")?.Value;
                else if (exe?.Settings.Get(property.Name) is SettingElement element)
                    value.SerializedValue = element.Value.ValueXml.InnerText;
                // Loaded values start clean, so only later changes pass the save's IsDirty filter.
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            // An existing file is reloaded so entries of other sections and of unchanged settings
            // are kept.
            var file = File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("configuration"));
            if (file.Root.Element("userSettings") == null)
                file.Root.Add(new XElement("userSettings"));
            if (Section(file) == null)
                file.Root.Element("userSettings").Add(new XElement(typeof(Settings).FullName));
            foreach (var value in values.Cast<SettingsPropertyValue>().Where(v => v.IsDirty && !v.UsingDefaultValue))
            {
                // Removing every earlier entry of this name first keeps one entry per name.
                Section(file).Elements("setting").Where(e => (string)e.Attribute("name") == value.Name).Remove();
                Section(file).Add(new XElement("setting", new XAttribute("name", value.Name), new XAttribute("serializeAs", "String"),
                    new XElement("value", value.SerializedValue)));
                value.IsDirty = false;
            }
            // This does nothing when the folder exists and is needed before the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            file.Save(FilePath);
        }
    }
}
