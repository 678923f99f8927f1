// Stand-in for the CryptBox kernel driver (CryptBox.sys, TrueCrypt-derived, not in the tree) where it encrypts whole
// volumes: partitions and the system drive, its boot loader and rescue disk. No disk is touched here: each volume's
// state (percent encrypted, encrypting/decrypting/paused, a hash of its key, the boot loader) is kept in a small file
// under the user's application data, and a running encryption or decryption moves RatePerSecond percent a second.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace CryptBoxDriver
{
    public static class EncryptionDevice
    {
        /// <summary>The name the system drive's state is kept under.</summary>
        public const string SystemVolume = "System";
        public const double RatePerSecond = 10;
        private static readonly object sync = new object();

        public static string StateFile
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CryptBoxDriver"), "volumes.txt"); }
        }

        private class State
        {
            public double Percent;
            public int Direction;
            public DateTime Since;
            public string Key = "";
            public bool BootLoader;

            /// <summary>The percent now: the kept one moved on by the time the encryption (1) or decryption (-1) has run.</summary>
            public double Now
            {
                get { return Math.Max(0, Math.Min(100, Percent + Direction * RatePerSecond * (DateTime.UtcNow - Since).TotalSeconds)); }
            }

            public override string ToString()
            {
                return string.Join("|", Percent.ToString("R", CultureInfo.InvariantCulture), Direction, Since.Ticks, Key, BootLoader);
            }
        }

        /// <summary>One line a volume: device|percent|direction|start ticks|key hash|boot loader.</summary>
        private static Dictionary<string, State> Load()
        {
            Dictionary<string, State> states = new Dictionary<string, State>();
            if (File.Exists(StateFile))
                foreach (string[] f in File.ReadAllLines(StateFile).Where(l => l.Length > 0).Select(l => l.Split('|')))
                    states[f[0]] = new State { Percent = double.Parse(f[1], CultureInfo.InvariantCulture), Direction = int.Parse(f[2]), Since = new DateTime(long.Parse(f[3]), DateTimeKind.Utc), Key = f[4], BootLoader = bool.Parse(f[5]) };
            return states;
        }

        private static T Change<T>(string volume, Func<State, T> change)
        {
            lock (sync)
            {
                Dictionary<string, State> states = Load();
                State state;
                if (!states.TryGetValue(volume ?? "", out state))
                    states[volume ?? ""] = state = new State();
                T result = change(state);
                Directory.CreateDirectory(Path.GetDirectoryName(StateFile));
                File.WriteAllLines(StateFile, states.Select(s => s.Key + "|" + s.Value).ToArray());
                return result;
            }
        }

        private static string Hash(string key)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(key)));
        }

        /// <summary>
        /// Encrypts (direction 1) or decrypts (-1) the volume on from where it stands; a new encryption (fresh) starts at 0
        /// under the key given. Otherwise a key given must be the volume's: false if it is not.
        /// </summary>
        public static bool Start(string volume, int direction, string key, bool fresh)
        {
            return Change(volume, s =>
            {
                if (fresh)
                {
                    s.Key = Hash(key);
                    s.Percent = s.Direction = 0;
                }
                else if (key != null && s.Key != Hash(key))
                    return false;
                s.Percent = s.Now;
                s.Direction = direction;
                s.Since = DateTime.UtcNow;
                return true;
            });
        }

        public static void Pause(string volume)
        {
            Change(volume, s => { s.Percent = s.Now; return s.Direction = 0; });
        }

        public static double Percentage(string volume)
        {
            return Change(volume, s => s.Now);
        }

        /// <summary>Returns when the volume's encryption or decryption has ended or is paused.</summary>
        public static void WaitWhileRunning(string volume)
        {
            while (Change(volume, s => s.Direction == 1 && s.Now < 100 || s.Direction == -1 && s.Now > 0))
                Thread.Sleep(100);
        }

        public static bool IsKeyCorrect(string volume, string key)
        {
            return Change(volume, s => s.Key == Hash(key));
        }

        public static bool ChangeKey(string volume, string oldKey, string newKey)
        {
            return Change(volume, s => s.Key == Hash(oldKey) && (s.Key = Hash(newKey)) != null);
        }

        public static bool IsBootLoaderInstalled()
        {
            return Change(SystemVolume, s => s.BootLoader);
        }

        /// <summary>Installs the boot loader under the system drive's key and writes the rescue disk image, which holds the key's state.</summary>
        public static void InstallBootLoader(string key, string rescueImagePath)
        {
            string state = Change(SystemVolume, s => { s.Key = Hash(key); s.BootLoader = true; return s.ToString(); });
            File.WriteAllText(rescueImagePath, SystemVolume + "|" + state);
        }

        public static void UninstallBootLoader()
        {
            Change(SystemVolume, s => s.BootLoader = false);
        }
    }
}
