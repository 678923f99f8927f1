using System;
using System.IO;
using DiscUtils.Iso9660;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.ISO
{
    /// <summary>A wizard that writes an ISO image is told when the image is written or given up.</summary>
    public interface ISOCallBackWizard
    {
        void ISOComplete();
        void ISOCanceled();
    }

    public static class MediaHelper
    {
        /// <summary>
        /// Writes an ISO 9660 (Joliet) image of the folder sourceFolder to isoPath, then calls ISOComplete;
        /// on failure calls ISOCanceled and returns false.
        /// </summary>
        public static bool BurnToISO(string isoPath, string sourceFolder, ISOCallBackWizard callBack)
        {
            try
            {
                CDBuilder builder = new CDBuilder();
                builder.UseJoliet = true;
                builder.VolumeIdentifier = "CRYPTBOX";
                AddFolder(builder, sourceFolder, "");
                builder.Build(isoPath);
            }
            catch (Exception ex)
            {
                Logger.LogError("MediaHelper.BurnToISO", ex.Message, ex.StackTrace);
                callBack.ISOCanceled();
                return false;
            }
            callBack.ISOComplete();
            return true;
        }

        private static void AddFolder(CDBuilder builder, string folder, string isoFolder)
        {
            foreach (string dir in Directory.GetDirectories(folder))
            {
                string name = isoFolder + Path.GetFileName(dir);
                builder.AddDirectory(name);
                AddFolder(builder, dir, name + "\\");
            }
            foreach (string file in Directory.GetFiles(folder))
                builder.AddFile(isoFolder + Path.GetFileName(file), file);
        }
    }
}
