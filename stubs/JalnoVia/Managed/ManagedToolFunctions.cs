// Stand-in for the CAM host's (virtual.exe) managed tool functions: the part's tool list and
// selection, the machine's tool groups, form-tool profiles and solids (kept as the bytes of the
// files they were read from, and written back out the same), and tool pictures.
using System;
using System.IO;
using System.Runtime.InteropServices;
using JalnoVia.StandIn;

namespace JalnoVia.Managed
{
    public static class ManagedToolFunctions
    {
        static ManagedToolFunctions()
        {
            HostExports.Install();
        }

        private static HandleRef ToolRef(int position)
        {
            IntPtr p = HostPart.Tool(position);
            if (p == IntPtr.Zero)
            {
                throw new ArgumentException("No tool at position " + position + ".", "position");
            }
            return new HandleRef(null, p);
        }

        public static int GetNumberOfSelectedTools()
        {
            return HostPart.Selection().Length;
        }

        /// <summary>
        /// Positions of the selected tools, in the order they were selected.
        /// </summary>
        public static int[] GetSelectedToolIndexList()
        {
            return HostPart.Selection();
        }

        public static bool MDDHasMultipleTG()
        {
            return HostObjects.Get<bool>(HostObjects.Global, "MDDHasMultipleTG");
        }

        /// <summary>
        /// The position after the highest one that holds a tool, where a tool is added at the end;
        /// 1 when the part has none.
        /// </summary>
        public static int GetLastTool()
        {
            return HostPart.LastCell() + 1;
        }

        public static int GetFreeTool()
        {
            return HostPart.FreeCell();
        }

        public static bool IsToolPositionUsed(int position)
        {
            return HostPart.IsUsed(position);
        }

        public static void DeleteTool(int position)
        {
            HostPart.Delete(position);
        }

        /// <summary>
        /// Writes a picture of the tool to path; false when there is no tool there.
        /// </summary>
        public static bool RenderTool(int position, string path)
        {
            IntPtr p = HostPart.Tool(position);
            if (p == IntPtr.Zero)
            {
                return false;
            }
            return HostImages.Save(path, HostObjects.Get<string>(new HandleRef(null, p), "TypeString") + " " + position);
        }

        private static void ReadProfile(int position, string file, string key)
        {
            HandleRef t = ToolRef(position);
            HostObjects.Set(t, key + "File", file ?? "");
            HostObjects.Set(t, key, file != null && File.Exists(file) ? File.ReadAllBytes(file) : new byte[0]);
        }

        private static void WriteProfile(int position, string file, string key)
        {
            HandleRef t = ToolRef(position);
            File.WriteAllBytes(file, HostObjects.Get<byte[]>(t, key, new byte[0]));
        }

        /// <summary>
        /// Writes the tool's 2D form profile (DXF) to file.
        /// </summary>
        public static void Get2DMillFormTool(int position, string file)
        {
            WriteProfile(position, file, "FormProfile");
        }

        /// <summary>
        /// Gives the tool the 2D form profile of file (DXF).
        /// </summary>
        public static void Set2DMillFormTool(int position, string file)
        {
            ReadProfile(position, file, "FormProfile");
        }

        public static void Get2DLatheFormTool(int position, string file)
        {
            WriteProfile(position, file, "FormProfile");
        }

        public static void Set2DLatheFormTool(int position, string file)
        {
            ReadProfile(position, file, "FormProfile");
        }

        /// <summary>
        /// A section path made from a solid file; zero when the file cannot be read.
        /// </summary>
        public static IntPtr Get3DSolidPath(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return IntPtr.Zero;
            }
            return HostObjects.New("SolidSectionPath", "File", file, "Solid", File.ReadAllBytes(file));
        }

        /// <summary>
        /// Gives the tool the solid of a section path from Get3DSolidPath.
        /// </summary>
        public static void SetToolSectionPath(int position, IntPtr path)
        {
            HandleRef t = ToolRef(position);
            HandleRef p = new HandleRef(null, path);
            HostObjects.Set(t, "Solid", HostObjects.Get<byte[]>(p, "Solid", new byte[0]));
            HostObjects.Set(t, "SolidFile", HostObjects.Get<string>(p, "File"));
        }

        /// <summary>
        /// Writes the tool's solid to solidFile and its picture to imageFile.
        /// </summary>
        public static void Get3DMillFormTool(int position, int solidRef, string solidFile, string imageFile)
        {
            WriteProfile(position, solidFile, "Solid");
            HostImages.Save(imageFile, HostObjects.Get<string>(ToolRef(position), "TypeString"));
        }
    }
}
