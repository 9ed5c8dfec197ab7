// Part of the Writer stand-in: a plug-in's options, kept in a small file of "name=value" lines.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WindowsLive.Writer.Api;

namespace Writer
{
    public class PluginProperties : IProperties
    {
        private readonly string path;

        public PluginProperties(string path)
        {
            this.path = path;
        }

        public int GetInt(string name, int defaultValue)
        {
            string line = Lines().FirstOrDefault(l => l.StartsWith(name + "="));
            return line == null ? defaultValue : int.Parse(line.Substring(name.Length + 1));
        }

        public void SetInt(string name, int value)
        {
            List<string> lines = Lines().Where(l => !l.StartsWith(name + "=")).ToList();
            lines.Add(name + "=" + value);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines);
        }

        private IEnumerable<string> Lines()
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }
    }
}
