// Plain stand-in for the Windows Script Host object model (IWshRuntimeLibrary), which the program
// uses to make a desktop shortcut. The Windows Script Host is not present here: making a shortcut
// says so.
using System;

namespace IWshRuntimeLibrary
{
    public interface IWshShell
    {
        object CreateShortcut(string pathLink);
    }

    /// <summary>
    /// The shell object; its CreateShortcut says the Windows Script Host is not present.
    /// </summary>
    public class WshShell : IWshShell
    {
        public object CreateShortcut(string pathLink)
        {
            throw new InvalidOperationException("The Windows Script Host is not present on this machine: " + pathLink + " cannot be made.");
        }
    }

    public interface IWshShortcut
    {
        string Arguments { get; set; }
        string TargetPath { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }
}
