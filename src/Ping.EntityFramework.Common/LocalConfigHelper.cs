/*
 * Maps a local XML settings file onto the static properties of SystemInfo. Every load and every
 * save reads the file again from ConfigFile, so nothing is cached between calls. LoadConfig fills
 * SystemInfo by matching each setting's name attribute to a public static property and converting
 * the text held in its type attribute. SaveConfig does the reverse and rewrites only the type
 * attributes, so descriptions, items and node order survive.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;

namespace Ping.EntityFramework.Common
{
    /// <summary>
    /// 本地配置文件（LocalConfig.xml）：每个设置一个节点，name 为设置名，type 为当前值，
    /// desc 为说明，items 为下拉选项（逗号分隔）
    /// </summary>
    public static class LocalConfigHelper
    {
        /// <summary>
        /// 配置文件路径，默认在程序目录下
        /// </summary>
        public static string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalConfig.xml");

        /// <summary>
        /// Throws if the file is missing or is not well-formed XML. Both public paths go through
        /// this, so they share that precondition.
        /// </summary>
        private static XmlDocument LoadDocument()
        {
            var doc = new XmlDocument();
            doc.Load(ConfigFile);
            return doc;
        }

        /// <summary>
        /// 取所有设置节点
        /// </summary>
        public static XmlNodeList GetNodeList()
        {
            return LoadDocument().SelectNodes("/configuration/setting");
        }

        /// <summary>
        /// 将配置文件的值读入 SystemInfo
        /// </summary>
        public static void LoadConfig()
        {
            foreach (XmlNode node in GetNodeList())
            {
                // Every setting node needs name and type attributes; if one is missing,
                // Attributes[...] is null and the access throws NullReferenceException. Names
                // match property names case-sensitively.
                var property = typeof(SystemInfo).GetProperty(node.Attributes["name"].Value, BindingFlags.Public | BindingFlags.Static);
                // A setting with no matching SystemInfo property is skipped, not treated as an
                // error.
                if (property == null) continue;
                var text = node.Attributes["type"].Value;
                object value;
                // The branches cover every property type SystemInfo has: bool, int, float,
                // DataBaseType and string. A property of any other type would receive the raw
                // string, and SetValue would throw.
                if (property.PropertyType == typeof(bool)) value = text.ToBool();
                else if (property.PropertyType == typeof(int)) value = text.ToInt();
                else if (property.PropertyType == typeof(float)) value = text.ToFloat();
                else if (property.PropertyType == typeof(DataBaseType)) value = EnumUtil.StringToEnum(text, DataBaseType.MSSQL);
                else value = text;
                property.SetValue(null, value, null);
            }
        }

        /// <summary>
        /// 将 SystemInfo 的当前值写回配置文件
        /// </summary>
        public static void SaveConfig()
        {
            // The file is reloaded rather than rebuilt, so only settings that already have a node
            // are written. A SystemInfo property without a node is not saved.
            var doc = LoadDocument();
            foreach (XmlNode node in doc.SelectNodes("/configuration/setting"))
            {
                var property = typeof(SystemInfo).GetProperty(node.Attributes["name"].Value, BindingFlags.Public | BindingFlags.Static);
                if (property == null) continue;
                var value = property.GetValue(null, null);
                // Values are written with ToString, so DbType is stored as its member name, such
                // as "Sqlite", and a null string becomes an empty attribute.
                node.Attributes["type"].Value = value == null ? string.Empty : value.ToString();
            }
            doc.Save(ConfigFile);
        }
    }
}
