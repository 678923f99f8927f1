/*
 * Finds and removes one INI section, one parameter or a wildcard group of parameters in a single
 * file, and reports each match as a ScanResult. Analyze loads the file into the iniFile field,
 * asks GetItemsToClean what matches iniSection and iniParameter, and reports each match as SKIPPED
 * with its UTF-8 byte size. Clean reloads the file and handles each selected result whose
 * ProcessorID matches. For each one it copies the result's Command into iniParameter and
 * recomputes the matches, so a section result resolves back to the whole-section item and a
 * parameter result to that exact key. Each match can be backed up first and is then handed to an
 * IniCleaner.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using Obrotia.Logging;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.PluginsFramework.INI;
using Obrotia.PluginsFramework.INI.IniFileParser;

namespace Obrotia.PluginsFramework.Processors
{
    internal class IniProcessor : ICleanProcessor
    {
        private string iniFilePath;
        private string iniSection;
        /// <summary>
        /// Holds a parameter key, a pattern containing '*', or null/empty for the whole section.
        /// Clean overwrites it with each selected result's Command, so after Clean it holds the
        /// last one processed.
        /// </summary>
        private string iniParameter;
        /// <summary>
        /// Loaded by Analyze and by Clean. Every helper below reads it, so the helpers only work
        /// after one of those two methods has loaded the file.
        /// </summary>
        private IniFile iniFile;
        private string processorID = "";

        /// <summary>
        /// Keeps the parameterless constructor private, so callers must supply a file, a section, a
        /// parameter and an ID.
        /// </summary>
        private IniProcessor()
        {
        }

        public IniProcessor(string iniPath, string iniSection, string iniParameter, string processorID)
        {
            this.processorID = processorID;
            this.iniFilePath = iniPath;
            this.iniSection = iniSection;
            this.iniParameter = iniParameter;
        }

        /// <summary>
        /// Describes one match. A null parameterKey means the whole section. Size is the UTF-8 byte
        /// count of the value or values, and stays 0 for an exact-key match.
        /// </summary>
        struct IniCleanItem
        {
            public string section;
            public string parameterKey;
            public long size;

            public IniCleanItem(string section, string parameterKey)
                : this(section, parameterKey, 0)
            {
            }
            public IniCleanItem(string section, string parameterKey, long size)
            {
                this.section = section;
                this.parameterKey = parameterKey;
                this.size = size;
            }
        }

        private bool IsIniCleanable(string iniParameter)
        {
            // SectionExists runs first, so ParameterExistsAndHasValue only indexes a section that
            // is present.
            if (SectionExists() && ParameterExistsAndHasValue(iniParameter))
            {
                return true;
            } return false;
        }

        private bool ParameterExistsAndHasValue(string iniParameter)
        {
            // An empty parameter name means the whole section and counts as cleanable. A named
            // parameter must exist and have a non-empty value.
            if (!string.IsNullOrEmpty(iniParameter))
            {
                if (iniFile.Sections[iniSection].Parameters.ContainsKey(iniParameter) && !string.IsNullOrEmpty(iniFile[iniSection, iniParameter]))
                {
                    // start cleaning the specified Parameter
                    return true;
                }
            } else {
                // start cleaning the whole Section
                return true;
            } 
            return false;
        }

        private bool SectionExists()
        {
            return iniFile.Sections.ContainsKey(iniSection);
        }

        private List<IniCleanItem> GetItemsToClean()
        {
            var itemsToClean = new List<IniCleanItem>();
            if (SectionExists())
            {
                // The whole section is offered only when no parameter is configured and the
                // section has at least one parameter with a non-empty value. An empty section, or
                // one whose values are all empty, yields nothing.
                if (string.IsNullOrEmpty(iniParameter) && iniFile.Sections[iniSection].Parameters.Count > 0)
                {

                    // start cleaning the whole Section
                    // let's see if we really want to remove the section
                    // only if there is at least one value of one parameter filled
                    bool show = false;
                    foreach (IniParameter parameter in iniFile.Sections[iniSection].Parameters.Values)
                    {
                        if (!string.IsNullOrEmpty(parameter.ParameterValue))
                        {
                            show = true;
                        }
                    }
                    if (show)
                    {
                        // The size is the sum of the UTF-8 byte counts of all values; for example,
                        // the values "ab" and "ü" give 2 + 2 = 4.
                        itemsToClean.Add(new IniCleanItem(iniSection, null, this.GetSizeOfSection(iniSection)));
                    }
                }
                // GetParametersToClean adds nothing when iniParameter is empty, so the
                // whole-section branch and the parameter branch never both produce items.
                itemsToClean.AddRange(GetParametersToClean());
            }
            return itemsToClean;
        }

        private List<IniCleanItem> GetParametersToClean()
        {
            var itemsToClean = new List<IniCleanItem>();
            if (string.IsNullOrEmpty(iniParameter))
            {
                return itemsToClean;
            }
            // The pattern is a substring match with every '*' removed. So "runOnce*" becomes
            // "runOnce" and matches "runOnce1" and also "myrunOnce", while a lone "*" becomes
            // empty and matches every key. The match is case-sensitive.
            if (iniParameter.Contains("*"))
            {
                // we want to clean all entries like "runOnce*" so reset pattern with removed '*'. All entries containing this pattern are cleaned
                string iniParameterPattern = iniParameter.Replace("*", "");

                try
                {
                    var parametersToClean = new IniParameters();

                    // get the number of subkeys included
                    parametersToClean = iniFile.Sections[iniSection].Parameters;

                    foreach (var parameterItem in parametersToClean)
                    {
                        if (parameterItem.Key.Contains(iniParameterPattern) && !string.IsNullOrEmpty(parameterItem.Value.ToString()))
                        {
                            // reset pattern needs to be contained and the item needs to be not null
                            itemsToClean.Add(new IniCleanItem(iniSection, parameterItem.Key, GetSizeOfString(parameterItem.Value.ParameterValue)));
                        }
                    }
                }
                catch (Exception ex2)
                {
                    // Any failure while walking the section is logged, and the matches gathered so
                    // far are returned.
                    Obrotia.Logging.Logger.LogError("Obrotia.PluginsFramework.Processors.IniProcessor.GetParametersToClean()", ex2.Message, ex2.StackTrace);
                }
            }
            else if(IsIniCleanable(iniParameter))
            {
                // An exact key gets size 0 through the two-argument constructor.
                itemsToClean.Add(new IniCleanItem(iniSection, iniParameter));
            }

            return itemsToClean;
        }

        private long GetSizeOfSection(string iniSection)
        {
            long result = 0;
            foreach (var parameter in iniFile.Sections[iniSection].Parameters.Values)
            {
                result += GetSizeOfString(parameter.ParameterValue);
            }
            return result;
        }

        private long GetSizeOfString(string sizeString)
        {
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            return enc.GetByteCount(sizeString);
        }

        private string GetCleaningItemName(IniCleanItem cleanStruct)
        {
            string parameterName = string.Empty;
            try
            {
                // Looks the value up in iniSection, which equals cleanStruct.section because every
                // item is built from that field. For a whole-section item the key is null; any
                // failure is only logged and leaves the value empty.
                parameterName = iniFile[iniSection, cleanStruct.parameterKey];
            }
            catch (Exception ex)
            {
                Obrotia.Logging.Logger.LogError("Obrotia.PluginsFramework.Processors.IniProcessor.Analyze()", ex.Message, ex.StackTrace);
            }
            string clearingString;
            // Produces "path|section|key=value" for a parameter, such as
            // "app.ini|Recent|File1=notes.txt", or "path|section" for a whole section.
            if (!string.IsNullOrEmpty(cleanStruct.parameterKey))
                clearingString = string.Format("{0}|{1}|{2}={3}", iniFilePath, cleanStruct.section, cleanStruct.parameterKey, parameterName);
            else
                clearingString = string.Format("{0}|{1}", iniFilePath, cleanStruct.section);
            return clearingString;
        }

        #region Implementation of ICleanProcessor

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }
        #endregion

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> results = new List<ScanResult>();

            // A missing file reports nothing rather than an error. A file that fails to load also
            // returns the empty list.
            if (!File.Exists(this.iniFilePath))
            {
                // Nothing found
                return results;
            }

            try
            {
                this.iniFile = new IniFile(this.iniFilePath);
            }
            catch
            {
                // error
                return results;
            }

            foreach (IniCleanItem cleanStruct in GetItemsToClean()) 
            {
                // Results start as SKIPPED. Command carries the concrete key (null for a section),
                // which Clean later copies back into iniParameter to find the same item again.
                ScanResult resultEntry = new ScanResult();
                resultEntry.PluginID = pluginID;
                resultEntry.ActionName = "DELETE";
                resultEntry.Status = "SKIPPED";
                resultEntry.Description = StringConstants.InvalidIniSectionEntry;
                resultEntry.ProcessorID = processorID;
                resultEntry.Name = GetCleaningItemName(cleanStruct);
                resultEntry.Command = cleanStruct.parameterKey;
                resultEntry.Size = cleanStruct.size;
                results.Add(resultEntry);
            }

            return results;
        }

        #region Implementation of ICleanProcessor
        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupFolder, List<BackupInfo> backups)
        {
            List<ScanResult> results = new List<ScanResult>();

            if (!File.Exists(this.iniFilePath))
            {
                // Nothing found
                return results;
            }

            try
            {
                this.iniFile = new IniFile(this.iniFilePath);
            }
            catch
            {
                // error
                return results;
            }

            // The backup folder is created once, before the loop, so every later BackupFile call
            // has a destination.
            if (performBackup)
            {
                // create backup folder if necessary
                if (!Directory.Exists(backupFolder))
                {
                    Directory.CreateDirectory(backupFolder);
                }
            }
            
            foreach (ScanResult item in itemsToClean)
            {
                // Only results the user selected that came from this processor's ID are handled.
                // ProcessorID tells apart processors that share one result list.
                if (item.Selected == true && item.ProcessorID == this.processorID)
                {
                    // For example, a wildcard match reported Command "runOnce1", so
                    // GetItemsToClean now returns just that key. A section result has a null
                    // Command and resolves to the whole-section item again, provided its values
                    // are still non-empty.
                    this.iniParameter = item.Command;

                    foreach (IniCleanItem cleanStruct in GetItemsToClean())
                    {
                        BackupInfo backupInfo = new BackupInfo(backupFolder);
                        backupInfo.BackupType = "FILE";
                        backupInfo.OriginalFileFullName = this.iniFilePath;
                        // The whole file is copied for every matched item, with item.Size passed
                        // along. The BackupInfo is recorded only when BackupFile reports success.
                        if (performBackup && BackupHelper.BackupFile(this.iniFilePath, backupInfo.NewFileFullName, item.Size))
                        {
                            backups.Add(backupInfo);
                        }

                        ScanResult resultEntry = new ScanResult();
                        resultEntry.PluginID = pluginID;
                        resultEntry.ActionName = "DELETE";
                        resultEntry.Status = "SKIPPED";
                        resultEntry.Description = StringConstants.InvalidIniSectionEntry;
                        resultEntry.ProcessorID = processorID;
                        resultEntry.Name = GetCleaningItemName(cleanStruct);

                        if (string.IsNullOrEmpty(cleanStruct.parameterKey))
                        {
                            // Delete the whole section
                            try
                            {
                                // A null key marks a whole-section item, so the cleaner is given
                                // the loaded section as it stands.
                                IniSection sectionToClean = iniFile.Sections[cleanStruct.section];

                                IniCleaner cleaner = new IniCleaner();
                                cleaner.Sections.Add(sectionToClean.SectionName, sectionToClean);
                                cleaner.CleanIniFile(this.iniFilePath);

                                resultEntry.Status = "DELETED";
                            }
                            catch (Exception cleanEx)
                            {
                                Obrotia.Logging.Logger.LogError("Obrotia.Pluginsframework.Processors.IniProcessor.Clean()", cleanEx.Message, cleanEx.StackTrace);
                                // A failed deletion is logged and leaves no entry in results, so
                                // callers see only items that reached DELETED.
                                continue; // to next item
                            }
                        }
                        else
                        {
                            // Delete one single parameter

                            try
                            {
                                // A fresh section holding only the target parameter is built, so
                                // the cleaner is handed that single entry instead of the whole
                                // loaded section.
                                IniSection sectionToClean = new IniSection(cleanStruct.section);
                                IniParameter parameterToClean = iniFile.Sections[cleanStruct.section].Parameters[cleanStruct.parameterKey];
                                sectionToClean.Parameters.Add(parameterToClean.ToString(), parameterToClean);

                                IniCleaner cleaner = new IniCleaner();
                                cleaner.Sections.Add(sectionToClean.SectionName, sectionToClean);
                                cleaner.CleanIniFile(this.iniFilePath);

                                resultEntry.Status = "DELETED";
                            }
                            catch (Exception cleanEx)
                            {
                                Logging.Logger.LogError("Obrotia.Pluginsframework.Processors.IniProcessor.Clean()", cleanEx.Message, cleanEx.StackTrace);
                                continue; // to next item
                            }
                        }
                        results.Add(resultEntry);
                    }
                }
            }

            return results;
        }

        #endregion

    }
}
