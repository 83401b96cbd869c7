// Stand-in for the CAM host's (virtual.exe) tool holders: a holder is a solid file that the host
// loads into the part and attaches to a tool; a tool's attached holder can be written back out
// with an image of it.
using System;
using System.IO;
using System.Runtime.InteropServices;
using JalnoVia.Drawing;
using JalnoVia.StandIn;

namespace JalnoVia.Holders
{
    public class Holder
    {
        public enum UserdefinedHolderType { ToolHolder = 0, AssemblyHolder = 1 }

        public string Name { get; set; } = "";
        public string File { get; set; } = "";
        public string ImagePath { get; set; } = "";
        public UserdefinedHolderType Holdertype { get; set; } = UserdefinedHolderType.ToolHolder;

        private bool loaded;

        private static HandleRef ToolRef(int tool)
        {
            return new HandleRef(null, HostPart.Tool(tool));
        }

        /// <summary>
        /// True when the tool at this position has a holder attached in the part.
        /// </summary>
        public bool supportedToolHolder(int tool)
        {
            IntPtr p = HostPart.Tool(tool);
            return p != IntPtr.Zero && HostObjects.Has(ToolRef(tool), "HolderFile");
        }

        /// <summary>
        /// Writes the holder of the tool to File and its image to imagePath, and takes its name.
        /// </summary>
        public void fromGibbs(int tool, string imagePath)
        {
            if (!supportedToolHolder(tool))
            {
                throw new InvalidOperationException("The tool at " + tool + " has no holder.");
            }
            HandleRef t = ToolRef(tool);
            string source = HostObjects.Get<string>(t, "HolderFile");
            byte[] data = HostObjects.Get<byte[]>(t, "HolderData", new byte[0]);
            if (string.IsNullOrEmpty(Name))
            {
                Name = HostObjects.Get<string>(t, "HolderName");
            }
            if (!string.IsNullOrEmpty(File) && !string.Equals(File, source, StringComparison.Ordinal))
            {
                System.IO.File.WriteAllBytes(File, data);
            }
            if (!string.IsNullOrEmpty(imagePath))
            {
                HostImages.Save(imagePath, Name);
            }
        }

        /// <summary>
        /// Loads the holder file into the part, ready to attach.
        /// </summary>
        public void toGibbs()
        {
            if (string.IsNullOrEmpty(File) || !System.IO.File.Exists(File))
            {
                throw new FileNotFoundException("Holder file not found.", File);
            }
            loaded = true;
        }

        public void attachToTool(int tool, Point3D offset)
        {
            if (!loaded)
            {
                toGibbs();
            }
            if (HostPart.Tool(tool) == IntPtr.Zero)
            {
                throw new ArgumentException("No tool at position " + tool + ".", "tool");
            }
            HandleRef t = ToolRef(tool);
            HostObjects.Set(t, "HolderName", Name);
            HostObjects.Set(t, "HolderFile", File);
            HostObjects.Set(t, "HolderData", System.IO.File.ReadAllBytes(File));
            HostObjects.Set(t, "HolderType", (int)Holdertype);
            HostObjects.Set(t, "HolderOffset", new[] { offset?.X ?? 0, offset?.Y ?? 0, offset?.Z ?? 0 });
        }

        /// <summary>
        /// Lets go of the loaded holder; what is attached stays attached.
        /// </summary>
        public void cleanup()
        {
            loaded = false;
        }
    }
}
