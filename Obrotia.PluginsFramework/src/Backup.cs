/*
 * Describes one backup set and moves it to and from XML. A set is built either from the plugins of
 * a finished scan, summing the file count over every plugin's Backups list, or from XML text,
 * rebuilding and counting the plugins and their entries. SaveAsXML writes a Backup root with
 * IsEasyClean and Date attributes and one Plugin element per plugin, with BackupInfo children only
 * for selected plugins. LoadFromXML reads that same layout back.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Obrotia.PluginsFramework
{
    /// <summary>
    /// Информация о резервной поптии. 
    /// </summary>
    public class Backup
    {

        private bool isEasyClean;
        private DateTime backupTime = DateTime.MinValue;
        private string fileName = "";
        private List<PluginToScan> pluginsToScan = new List<PluginToScan>();

        int numberOfFiles;

        private Backup()
        {
        }

        public Backup(string xmlData)
        {
            LoadFromXML(xmlData);
        }

        /// <summary>
        /// Keeps the caller's list object itself, so later changes to it appear in SaveAsXML and
        /// PluginsToScan. The file count includes the Backups of every plugin, selected or not.
        /// </summary>
        public Backup(DateTime backupTime, bool isEasyClean, List<PluginToScan> pluginsToScan)
        {
            this.backupTime = backupTime;
            this.isEasyClean = isEasyClean;
            this.pluginsToScan = pluginsToScan;
            numberOfFiles = 0;
            foreach (PluginToScan plugin in pluginsToScan)
            {
                numberOfFiles += plugin.Backups.Count;
            }
        }

        public void SaveAsXML(string fileName)
        {
            XmlDocument xDoc = new XmlDocument();
            XmlNode backupNode = xDoc.CreateNode(XmlNodeType.Element, "Backup", "");
            xDoc.AppendChild(backupNode);

            XmlAttribute attr = xDoc.CreateAttribute("IsEasyClean");
            attr.Value = isEasyClean.ToString();
            backupNode.Attributes.Append(attr);

            attr = xDoc.CreateAttribute("Date");
            // Records the moment of saving in the exact pattern that LoadFromXML passes to
            // ParseExact. Changing one pattern without the other makes loading throw.
            attr.Value = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
            backupNode.Attributes.Append(attr);

            XmlNode pluginNode;
            foreach (PluginToScan plugin in pluginsToScan)
            {
                pluginNode = xDoc.CreateNode(XmlNodeType.Element, "Plugin", "");
                attr = xDoc.CreateAttribute("PluginName");
                attr.Value = plugin.PluginCompleteName;
                pluginNode.Attributes.Append(attr);

                attr = xDoc.CreateAttribute("PluginID");
                attr.Value = plugin.PluginID;
                pluginNode.Attributes.Append(attr);

                attr = xDoc.CreateAttribute("Selected");
                attr.Value = plugin.Selected.ToString();
                pluginNode.Attributes.Append(attr);
                backupNode.AppendChild(pluginNode);

                // Unselected plugins are still written with their Selected flag but without
                // BackupInfo children, so after a reload their Backups list is empty.
                if (plugin.Selected)
                {                    
                    XmlNode bkpinfo;
                    foreach (BackupInfo backupInfo in plugin.Backups)
                    {
                        bkpinfo = xDoc.CreateNode(XmlNodeType.Element, "BackupInfo", "");

                        attr = xDoc.CreateAttribute("BackupType");
                        attr.Value = backupInfo.BackupType;
                        bkpinfo.Attributes.Append(attr);

                        attr = xDoc.CreateAttribute("NewFileFullName");
                        attr.Value = backupInfo.NewFileFullName;
                        bkpinfo.Attributes.Append(attr);

                        attr = xDoc.CreateAttribute("NewFileName");
                        attr.Value = backupInfo.NewFileName;
                        bkpinfo.Attributes.Append(attr);

                        attr = xDoc.CreateAttribute("OriginalFileFullName");
                        attr.Value = backupInfo.OriginalFileFullName;
                        bkpinfo.Attributes.Append(attr);

                        pluginNode.AppendChild(bkpinfo);
                    }
                }
                
            }
            xDoc.Save(fileName);
        }

        private void LoadFromXML(string xmlData)
        {
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, the parser does not fetch external DTDs or entities that the text
            // refers to.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(xmlData);
            XmlNode backupNode = xDoc.SelectSingleNode("/Backup");

            string value = backupNode.Attributes["IsEasyClean"].Value;
            // TryParse leaves isEasyClean false when the text is not a boolean. A missing
            // attribute, or a Date in another pattern, throws instead.
            Boolean.TryParse(value, out isEasyClean);

            value = backupNode.Attributes["Date"].Value;
            // A null provider means the current culture is used.
            backupTime = DateTime.ParseExact(value, "dd.MM.yyyy HH:mm:ss", null);
            numberOfFiles = 0;
            // Every child of the root is read as a Plugin and every grandchild as a BackupInfo.
            // Each required attribute must be present, or the .Value access throws. numberOfFiles
            // counts only the BackupInfo elements found, which is what was saved.
            foreach (XmlNode pluginNode in backupNode.ChildNodes)
            {
                PluginToScan pluginToScan = new PluginToScan(pluginNode.Attributes["PluginID"].Value, pluginNode.Attributes["PluginName"].Value);
                // Unlike the TryParse used for IsEasyClean, Convert.ToBoolean throws on text other
                // than true or false.
                pluginToScan.Selected = Convert.ToBoolean(pluginNode.Attributes["Selected"].Value);
                foreach (XmlNode bkpInfoNode in pluginNode.ChildNodes)
                {
                    numberOfFiles++;
                    BackupInfo backupInfo = new BackupInfo(bkpInfoNode.Attributes["NewFileName"].Value, bkpInfoNode.Attributes["NewFileFullName"].Value, bkpInfoNode.Attributes["OriginalFileFullName"].Value, bkpInfoNode.Attributes["BackupType"].Value);
                    pluginToScan.Backups.Add(backupInfo);
                }
                pluginsToScan.Add(pluginToScan);
            }
        }

        public DateTime BackupTime
        {
            get { return backupTime; }
        }

        public bool IsEasyClean
        {
            get { return isEasyClean; }
        }

        public List<PluginToScan> PluginsToScan
        {
            get { return pluginsToScan; }
        }

        public string Title
        {
            get
            {
                // When the set is not EasyClean, it is named after its first plugin, so at least
                // one plugin is required; an empty list makes the index throw
                // ArgumentOutOfRangeException.
                if (isEasyClean)
                    return "EasyClean";
                else
                    return pluginsToScan[0].PluginCompleteName;
            }
        }

        /// <summary>
        /// Neither constructor nor SaveAsXML sets this; SaveAsXML takes its path as a parameter.
        /// The value stays empty until a caller assigns it.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public int NumberOfFiles
        {
            get { return numberOfFiles; }
        }
    }
}
