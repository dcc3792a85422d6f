/*
 * Writes one appSettings entry into the running program's configuration file through a single
 * shared instance. It then makes ConfigurationManager return the new value on the next read. The
 * tests use it to prepare the settings the setup dialog loads.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace Cneop.Util
{
    /// <summary>
    /// 修改程序配置文件
    /// </summary>
    public class SetConfigure
    {
        /// <summary>
        /// The instance is created once, when the class is first used. The private constructor
        /// leaves GetConfigureInstance as the only way to get it.
        /// </summary>
        private static readonly SetConfigure instance = new SetConfigure();

        private SetConfigure()
        {
        }

        /// <summary>
        /// 获取共用的实例
        /// </summary>
        public static SetConfigure GetConfigureInstance()
        {
            return instance;
        }

        /// <summary>
        /// 把 appSettings 中的键写入当前程序的配置文件（没有则添加），并刷新该节，下次读取即得新值
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public void UpdateAppSetting(string key, string value)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            // The file is the one the current AppDomain was started with. Under a test runner,
            // that is the runner's configuration file.
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            // The indexer gives null for a missing key, which selects Add. An existing key only
            // has its value replaced, so a key never appears twice.
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            // Modified mode writes only the changed settings back to the file.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // Mono 的 RefreshSection 什么也不做：清掉它缓存的配置（ClientConfigurationSystem.cfg），下次读取时重新加载文件
            object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
            // Every step is null-conditional, so where either private field is absent, nothing is
            // cleared and nothing throws.
            configSystem?.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(configSystem, null);
        }
    }
}
