// Plain stand-in for Awesomium.Core.dll of the Awesomium browser engine (a renderer, not rebuilt):
// the preferences of a web session, kept as they are set and used by nothing else.
namespace Awesomium.Core
{
    public class WebPreferences
    {
        public WebPreferences(bool smart)
        {
        }

        public bool CanScriptsAccessClipboard { get; set; }

        public bool EnableGPUAcceleration { get; set; }

        public bool FileAccessFromFileURL { get; set; }

        public bool SmoothScrolling { get; set; }

        public bool UniversalAccessFromFileURL { get; set; }

        public bool WebGL { get; set; }
    }
}
