// Stand-in for the Windows Script Host object model (WScript.Shell, IWshRuntimeLibrary), written for
// this project because Mono has no COM. A shortcut is kept as plain "Name=Value" lines in the link
// file itself; lines the stand-in does not know are kept as they are.
using System.Collections.Generic;
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string Arguments { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>Opens the shortcut at the path, or a new one when no file is there.</summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    public class WshShortcut : IWshShortcut
    {
        private const string argumentsKey = "Arguments=";
        private readonly List<string> lines = new List<string>();

        public WshShortcut(string pathLink)
        {
            FullName = pathLink;
            if (!File.Exists(pathLink)) return;

            foreach (string line in File.ReadAllLines(pathLink))
            {
                if (line.StartsWith(argumentsKey))
                    Arguments = line.Substring(argumentsKey.Length);
                else
                    lines.Add(line);
            }
        }

        public string FullName { get; private set; }

        public string Arguments { get; set; }

        public void Save()
        {
            List<string> output = new List<string>(lines);
            output.Add(argumentsKey + (Arguments ?? ""));
            File.WriteAllLines(FullName, output.ToArray());
        }
    }
}
