// Stand-in for the part open in the CAM host (virtual.exe): its tool list by position (cell),
// the tools selected in the host's tool list, the attribute lists of its tools. Values of the
// part itself (info strings, folders, stock) live in the global bag of HostObjects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JalnoVia.StandIn
{
    /// <summary>
    /// The open part's tools. A host (the example host, a test) selects tools with Select.
    /// </summary>
    public static class HostPart
    {
        private static readonly object _lock = new object();
        private static readonly SortedDictionary<int, IntPtr> _tools = new SortedDictionary<int, IntPtr>();
        private static readonly List<int> _selection = new List<int>();
        private static readonly Dictionary<int, IntPtr> _attLists = new Dictionary<int, IntPtr>();
        private static int _lastUsed;

        /// <summary>
        /// Positions 1 and up; the host's tool list has no position 0.
        /// </summary>
        public const int MaxTools = 9999;

        internal static IntPtr Tool(int cell)
        {
            lock (_lock)
            {
                IntPtr p;
                return _tools.TryGetValue(cell, out p) ? p : IntPtr.Zero;
            }
        }

        internal static IntPtr ToolAt(int index)
        {
            lock (_lock)
            {
                return index >= 0 && index < _tools.Count ? _tools.Values.ElementAt(index) : IntPtr.Zero;
            }
        }

        /// <summary>
        /// Makes a tool of class cls and type id type at cell, in place of a tool already there.
        /// A cell of 0 or less takes the first free one. Returns the cell, or -1 if none is free.
        /// </summary>
        internal static int Create(int cell, string cls, int type, IntPtr copyFrom)
        {
            lock (_lock)
            {
                if (cell <= 0)
                {
                    cell = FreeCell();
                }
                if (cell <= 0 || cell > MaxTools)
                {
                    return -1;
                }
                IntPtr p = copyFrom != IntPtr.Zero && HostObjects.Exists(copyFrom)
                    ? HostObjects.Copy(new HandleRef(null, copyFrom), cls)
                    : HostObjects.New(cls);
                var obj = HostObjects.Find(p);
                obj.Type = type;
                obj.Values["Cell"] = cell;
                if (!obj.Values.ContainsKey("TypeString"))
                {
                    obj.Values["TypeString"] = cls.StartsWith("GC_") ? cls.Substring(3) : cls;
                }
                Delete(cell);
                _tools[cell] = p;
                _lastUsed = cell;
                return cell;
            }
        }

        public static bool Delete(int cell)
        {
            lock (_lock)
            {
                IntPtr p;
                if (!_tools.TryGetValue(cell, out p))
                {
                    return false;
                }
                _tools.Remove(cell);
                _selection.Remove(cell);
                HostObjects.Delete(new HandleRef(null, p));
                return true;
            }
        }

        public static int[] Cells()
        {
            lock (_lock)
            {
                return _tools.Keys.ToArray();
            }
        }

        public static bool IsUsed(int cell)
        {
            lock (_lock)
            {
                return _tools.ContainsKey(cell);
            }
        }

        /// <summary>
        /// The first position with no tool.
        /// </summary>
        public static int FreeCell()
        {
            lock (_lock)
            {
                for (int i = 1; i <= MaxTools; i++)
                {
                    if (!_tools.ContainsKey(i))
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// The highest position that holds a tool, 0 when the part has none.
        /// </summary>
        public static int LastCell()
        {
            lock (_lock)
            {
                return _tools.Count == 0 ? 0 : _tools.Keys.Last();
            }
        }

        public static int LastUsedCell()
        {
            lock (_lock)
            {
                return _tools.ContainsKey(_lastUsed) ? _lastUsed : LastCell();
            }
        }

        /// <summary>
        /// Selects tools in the host's tool list, as the user would; positions with no tool are skipped.
        /// </summary>
        public static void Select(params int[] cells)
        {
            lock (_lock)
            {
                _selection.Clear();
                _selection.AddRange(cells.Where(c => _tools.ContainsKey(c)).Distinct());
            }
        }

        public static int[] Selection()
        {
            lock (_lock)
            {
                return _selection.ToArray();
            }
        }

        /// <summary>
        /// Removes every tool (a new part).
        /// </summary>
        public static void Clear()
        {
            lock (_lock)
            {
                foreach (int c in _tools.Keys.ToArray())
                {
                    Delete(c);
                }
                _attLists.Clear();
            }
        }

        /// <summary>
        /// The attribute value list of a tool: made on first use, kept until deleted.
        /// </summary>
        internal static IntPtr AttList(int cell, bool create)
        {
            lock (_lock)
            {
                IntPtr p;
                if (!_attLists.TryGetValue(cell, out p) && create)
                {
                    p = HostObjects.New("gc_AttValueList");
                    _attLists[cell] = p;
                }
                return p;
            }
        }

        internal static bool DeleteAttList(int cell)
        {
            lock (_lock)
            {
                IntPtr p;
                if (!_attLists.TryGetValue(cell, out p))
                {
                    return false;
                }
                _attLists.Remove(cell);
                HostObjects.Delete(new HandleRef(null, p));
                return true;
            }
        }
    }
}
