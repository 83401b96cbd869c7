// Stand-in for the CAM host's (virtual.exe) solids of the open part: solids imported from files,
// the ones the user has selected, and an image of a selected solid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JalnoVia.Drawing;
using JalnoVia.StandIn;

namespace JalnoVia.Solids
{
    public class Solid
    {
        private static readonly object _lock = new object();
        private static readonly List<Solid> _solids = new List<Solid>();
        private static readonly List<Solid> _selected = new List<Solid>();
        private static Solid _last;

        public string Name { get; private set; }
        public string File { get; private set; }
        public Point3D Position { get; private set; } = new Point3D(0, 0, 0);

        /// <summary>
        /// Every solid of the part.
        /// </summary>
        public static Solid[] All()
        {
            lock (_lock)
            {
                return _solids.ToArray();
            }
        }

        /// <summary>
        /// Adds a solid to the part as the host would when the user makes or imports one.
        /// </summary>
        public static Solid Add(string name, string file)
        {
            var s = new Solid { Name = name ?? "", File = file ?? "" };
            lock (_lock)
            {
                _solids.Add(s);
                _last = s;
            }
            return s;
        }

        /// <summary>
        /// Selects solids as the user would in the host.
        /// </summary>
        public static void Select(params Solid[] solids)
        {
            lock (_lock)
            {
                _selected.Clear();
                _selected.AddRange(solids.Where(s => s != null && _solids.Contains(s)));
            }
        }

        public static bool IsSolidSelected()
        {
            lock (_lock)
            {
                return _selected.Count > 0;
            }
        }

        public static int NumberOfSolidsSelected()
        {
            lock (_lock)
            {
                return _selected.Count;
            }
        }

        public static string GetSelectedSolidName()
        {
            lock (_lock)
            {
                return _selected.Count > 0 ? _selected[0].Name : "";
            }
        }

        /// <summary>
        /// Writes the image of the selected solid to path; 0 on success.
        /// </summary>
        public static int SaveImageOfSelectedSolid(string path, int view)
        {
            Solid s;
            lock (_lock)
            {
                s = _selected.FirstOrDefault();
            }
            if (s == null)
            {
                return -1;
            }
            return HostImages.Save(path, s.Name) ? 0 : -1;
        }

        /// <summary>
        /// Imports the solid file into the part under name; null when the file cannot be read.
        /// </summary>
        public static Solid Import(string path, string name)
        {
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                return null;
            }
            return Add(name, path);
        }

        /// <summary>
        /// Moves the solid imported last by offset.
        /// </summary>
        public static void Translate(Point3D offset)
        {
            lock (_lock)
            {
                if (_last != null && offset != null)
                {
                    _last.Position = new Point3D(_last.Position.X + offset.X, _last.Position.Y + offset.Y, _last.Position.Z + offset.Z);
                }
            }
        }

        public static void Clear()
        {
            lock (_lock)
            {
                _solids.Clear();
                _selected.Clear();
                _last = null;
            }
        }
    }
}
