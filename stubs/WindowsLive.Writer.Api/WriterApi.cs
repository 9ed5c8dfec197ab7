// Stand-in for Windows Live Writer's plug-in API (WindowsLive.Writer.Api.dll): only the members the plug-ins use.
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    /// <summary>Marks a Writer plug-in: its id, name and what Writer shows of it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        /// <summary>The plug-in's icon, a resource of its assembly named relative to the plug-in's namespace.</summary>
        public string ImagePath { get; set; }
        public string PublisherUrl { get; set; }
        public string Description { get; set; }
        public bool HasEditableOptions { get; set; }
    }

    /// <summary>Puts a content source into Writer's Insert menu under the given text.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }

    /// <summary>A plug-in's options, kept by Writer from run to run.</summary>
    public interface IProperties
    {
        int GetInt(string name, int defaultValue);
        void SetInt(string name, int value);
    }

    public abstract class WriterPlugin
    {
        public virtual void Initialize(IProperties pluginOptions)
        {
        }

        public virtual void EditOptions(IWin32Window dialogOwner)
        {
        }
    }

    public abstract class ContentSource : WriterPlugin
    {
        /// <summary>Creates the HTML to insert; newContent starts as the selected HTML.</summary>
        public virtual DialogResult CreateContent(IWin32Window dialogOwner, ref string newContent)
        {
            return DialogResult.Cancel;
        }
    }

    public static class PluginHttpRequest
    {
        public static bool InternetConnectionAvailable
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }
    }
}
