/*
 * Shreds the file or directory named by the first command-line argument after a Yes/No
 * confirmation. Main picks the file or directory branch, and Delete overwrites each file's bytes
 * in three full passes before removing it. Any exception along the way is shown to the user in a
 * message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

using AbFlexTrans;
using Obrotia.PluginsFramework;


namespace FileShredder
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            try
            {

                // With no path argument the program exits without showing anything.
                if (args.Length == 0)
                {
                    return;
                }
                string Path = args[0];
                FileInfo FI = new FileInfo(Path);

                // A path that is not an existing file is treated as a directory; if it is neither,
                // Directory.GetFiles throws and the catch reports the error.
                if (FI.Exists)
                {
                    if (MessageBox.Show(LanguageManager.Instance.GetTranslation("FileShredder.ShredFileConfirm", "Are you sure you want to Shred this file?"), StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Delete(Path);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (MessageBox.Show(LanguageManager.Instance.GetTranslation("FileShredder.ShredDirectoryConfirm", "Are you sure you want to Shred files in this directory?"), StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // AllDirectories gathers files in every subfolder, so each one is
                        // overwritten before Directory.Delete removes the whole tree.
                        string[] Files = Directory.GetFiles(Path, "*.*", SearchOption.AllDirectories);

                        foreach (string File in Files)
                        {
                            Delete(File);
                        }
                        Directory.Delete(Path, true);
                    }
                    else
                    {
                        return;
                    }
                }
                MessageBox.Show(Path + " Shreded", StringConstants.ApplicationTitle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringConstants.ApplicationTitle);
            }

        }

        public static void Delete(string Path)
        {
            // Each pass writes only while Position is below Length, so the file's size never
            // changes and an empty file gets no writes.
            FileStream FS = File.Open(Path, FileMode.Open, FileAccess.Write);
            RNGCryptoServiceProvider RNG = new RNGCryptoServiceProvider();

            byte[] bytes = new byte[1];
            RNG.GetBytes(bytes);

            while (FS.Position < FS.Length)
            {
                FS.Write(bytes, 0, bytes.Length);

            }

            // Incrementing makes the second pass differ from the first; in the default unchecked
            // context a byte of 255 wraps to 0.
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i]++;
            }

            FS.Seek(0, SeekOrigin.Begin);


            while (FS.Position < FS.Length)
            {
                FS.Write(bytes, 0, bytes.Length);

            }

            // The third pass uses a fresh random byte, which may equal an earlier one.
            RNG.GetBytes(bytes);


            FS.Seek(0, SeekOrigin.Begin);


            while (FS.Position < FS.Length)
            {
                FS.Write(bytes, 0, bytes.Length);

            }

            FS.Close();
            File.Delete(Path);
        }
    }
}
