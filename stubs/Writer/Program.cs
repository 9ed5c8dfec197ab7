// Stand-in for Windows Live Writer, the host: loads the plug-ins in its folder, hands each its options and calls it.
//   mono Writer.exe [--options] "<insert menu name>" ["<selected HTML>"]
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace Writer
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Mono's WebBrowser has no engine here but the stand-in beside this program.
            if (Environment.GetEnvironmentVariable("MONO_BROWSER_ENGINE") == null)
                Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            bool options = args[0] == "--options";
            int first = options ? 1 : 0;
            string menuText = args[first];
            string content = args.Length > first + 1 ? args[first + 1] : "";

            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    WriterPluginAttribute plugin = (WriterPluginAttribute)Attribute.GetCustomAttribute(type, typeof(WriterPluginAttribute));
                    InsertableContentSourceAttribute insertable = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(type, typeof(InsertableContentSourceAttribute));
                    if (plugin == null || insertable == null || insertable.MenuText != menuText)
                        continue;

                    // Writer's Insert list shows the plug-in's icon, a resource named relative to the plug-in's namespace.
                    Image.FromStream(type.Assembly.GetManifestResourceStream(type, plugin.ImagePath)).Dispose();
                    ContentSource source = (ContentSource)Activator.CreateInstance(type);
                    source.Initialize(new PluginProperties(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        "Windows Live Writer", plugin.Id + ".options")));
                    if (options)
                    {
                        source.EditOptions(null);
                        return 0;
                    }
                    DialogResult result = source.CreateContent(null, ref content);
                    Console.WriteLine(result);
                    Console.WriteLine(content);
                    return 0;
                }
            }
            Console.Error.WriteLine("No plug-in in the Insert menu named " + menuText);
            return 1;
        }
    }
}
