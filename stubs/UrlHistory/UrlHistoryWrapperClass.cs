// Stand-in for the wrapper over Internet Explorer's URL history (the IUrlHistoryStg2 COM service of
// Windows), with the members 021's HistoryProcessor calls; it lives in the namespace where that code looks
// for it and is compiled into Obrotia.Plugins.IECleaner. The history is a text file, one URL a line:
// Microsoft/Windows/History/History.txt under the local application data folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace Obrotia.Plugins.IECleaner
{
    public class UrlHistoryWrapperClass
    {
        private static string HistoryFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft/Windows/History/History.txt"); }
        }

        private static List<string> Read()
        {
            return File.Exists(HistoryFile) ? new List<string>(File.ReadAllLines(HistoryFile)) : new List<string>();
        }

        public STATURLEnumerator GetEnumerator()
        {
            return new STATURLEnumerator(Read());
        }

        public void DeleteHistoryEntry(string pszUrl, int dwFlags)
        {
            List<string> urls = Read();
            if (urls.Remove(pszUrl))
                File.WriteAllLines(HistoryFile, urls.ToArray());
        }

        public struct STATURL
        {
            public string pwcsUrl;
        }

        public class STATURLEnumerator
        {
            private readonly List<string> urls;
            private int index = -1;

            internal STATURLEnumerator(List<string> urls)
            {
                this.urls = urls;
            }

            public STATURL Current
            {
                get { STATURL s; s.pwcsUrl = urls[index]; return s; }
            }

            public bool MoveNext()
            {
                return ++index < urls.Count;
            }

            public void Reset()
            {
                index = -1;
            }
        }
    }
}
