// Stand-in for the CAM host's (virtual.exe) fixture assemblies: components (solid files) placed at
// offsets, each imported into the part as a solid.
using System.Collections.Generic;
using JalnoVia.Drawing;
using JalnoVia.Solids;

namespace JalnoVia.Assemblies
{
    public class FixtureAssembly
    {
        private readonly List<Solid> components = new List<Solid>();

        public Solid[] Components => components.ToArray();

        /// <summary>
        /// Imports file as a component at offset; returns 0, or -1 when the file cannot be read.
        /// </summary>
        public int addComponentToAssembly(string file, Point3D offset, int orientation)
        {
            Solid s = Solid.Import(file, System.IO.Path.GetFileNameWithoutExtension(file ?? ""));
            if (s == null)
            {
                return -1;
            }
            Solid.Translate(offset);
            components.Add(s);
            return 0;
        }
    }
}
