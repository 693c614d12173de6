// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary), which no registry serves.
// Only the members that Login.ShortcutAndStartup calls; Save writes a small file at the
// shortcut's path naming its target.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new Shortcut(PathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string path;

            public Shortcut(string path)
            {
                this.path = path;
            }

            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }
            public int WindowStyle { get; set; }
            public string Description { get; set; }
            public string IconLocation { get; set; }

            public void Save()
            {
                System.IO.File.WriteAllText(path, "TargetPath=" + TargetPath + "\r\nWorkingDirectory=" + WorkingDirectory + "\r\n");
            }
        }
    }
}
