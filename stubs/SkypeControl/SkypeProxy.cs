// Stand-in for the Skype client and the SkypeControl library that talks to it. "The running Skype" is the
// profile file named by SKYPE_PROFILE, one Skype property and its value a line; with no such file Skype is not running.
using System;
using System.IO;

namespace SkypeControl
{
    public delegate void SkypeResponseHandler(object theSender, SkypeResponseEventArgs theEventArgs);

    public class SkypeResponseEventArgs : EventArgs
    {
        public SkypeResponseEventArgs(string response)
        {
            Response = response;
        }

        /// <summary>Skype's answer, "PROPERTY value".</summary>
        public string Response { get; private set; }
    }

    public class SkypeProxy
    {
        private string[] profile;

        public event SkypeResponseHandler SkypeResponse;

        /// <summary>Attaches to the running Skype.</summary>
        public void Conect()
        {
            string path = Environment.GetEnvironmentVariable("SKYPE_PROFILE");
            if (path != null && File.Exists(path))
                profile = File.ReadAllLines(path);
        }

        /// <summary>Sends a command; "GET PROPERTY" is answered with "PROPERTY value".</summary>
        public void Command(string command)
        {
            if (profile == null || !command.StartsWith("GET "))
                return;
            string property = command.Substring(4) + " ";
            foreach (string line in profile)
            {
                if (line.StartsWith(property) && SkypeResponse != null)
                    SkypeResponse(this, new SkypeResponseEventArgs(line));
            }
        }

        public void Disconnect()
        {
            profile = null;
        }
    }
}
