// Stand-in for the CAM host's (virtual.exe) native object memory. Every native object the SDK's
// SWIG proxies point at is a plain managed property bag here: a handle is an IntPtr key into
// the table, new_X makes a bag of class X, X_GetFoo/X_SetFoo and X_foo_get/_set read and write the
// named value on the bag, so whatever is written reads back the same. The host-wide state (the
// open part, its settings, the selection) is the bag behind HostObjects.Global.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace JalnoVia.StandIn
{
    /// <summary>
    /// One native object of the stand-in: its class, its type id and its named values.
    /// </summary>
    internal class HostObject
    {
        public string Class;
        public int Type;
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> Notes = new List<string>();
    }

    internal static class HostObjects
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<long, HostObject> _objects = new Dictionary<long, HostObject>();
        private static readonly Dictionary<string, IntPtr> _strings = new Dictionary<string, IntPtr>();
        private static long _next = 0x10000;

        /// <summary>
        /// Handle of the host-wide object (part state, free functions' values).
        /// </summary>
        public static readonly IntPtr GlobalPtr = (IntPtr)0x1000;

        public static HandleRef Global => new HandleRef(null, GlobalPtr);

        static HostObjects()
        {
            _objects[(long)GlobalPtr] = new HostObject { Class = "host" };
        }

        public static IntPtr New(string cls, params object[] keyValues)
        {
            var obj = new HostObject { Class = cls, Type = HostTypes.Of(cls) };
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
            {
                obj.Values[(string)keyValues[i]] = keyValues[i + 1];
            }
            lock (_lock)
            {
                _next += 0x10;
                _objects[_next] = obj;
                return (IntPtr)_next;
            }
        }

        /// <summary>
        /// Copy constructor: a new object of class cls with the values of from.
        /// </summary>
        public static IntPtr Copy(HandleRef from, string cls)
        {
            IntPtr p = New(cls);
            var src = Find(from.Handle);
            if (src != null)
            {
                var dst = Find(p);
                foreach (var kv in src.Values)
                {
                    dst.Values[kv.Key] = kv.Value is Array a ? a.Clone() : kv.Value;
                }
            }
            return p;
        }

        public static void Delete(HandleRef h)
        {
            lock (_lock)
            {
                if (h.Handle != GlobalPtr)
                {
                    _objects.Remove((long)h.Handle);
                }
            }
        }

        public static HostObject Find(IntPtr p)
        {
            lock (_lock)
            {
                HostObject o;
                return _objects.TryGetValue((long)p, out o) ? o : null;
            }
        }

        public static bool Exists(IntPtr p) => p != IntPtr.Zero && Find(p) != null;

        public static string ClassOf(IntPtr p) => Find(p)?.Class;

        public static int TypeOf(HandleRef h) => Find(h.Handle)?.Type ?? 0;

        /// <summary>
        /// Changes the concrete class of an object (a tool's shank or options when their kind is set).
        /// </summary>
        public static void SetClass(IntPtr p, string cls)
        {
            var o = Find(p);
            if (o != null)
            {
                o.Class = cls;
                o.Type = HostTypes.Of(cls);
            }
        }

        /// <summary>
        /// The object behind a handle. A null handle is an access violation, as in the host; a handle
        /// the table does not know (one the host handed out through a struct) gets an empty object.
        /// </summary>
        private static HostObject Bag(HandleRef h)
        {
            if (h.Handle == IntPtr.Zero)
            {
                throw new AccessViolationException("JalnoVia stand-in: native call on a null object");
            }
            lock (_lock)
            {
                HostObject o;
                if (!_objects.TryGetValue((long)h.Handle, out o))
                {
                    o = new HostObject { Class = "native" };
                    _objects[(long)h.Handle] = o;
                }
                return o;
            }
        }

        public static string Key(string name, params object[] idx)
        {
            return name + "[" + string.Join(",", idx.Select(i => Convert.ToString(i, System.Globalization.CultureInfo.InvariantCulture))) + "]";
        }

        public static bool Has(HandleRef self, string key) => Bag(self).Values.ContainsKey(key);

        public static T Get<T>(HandleRef self, string key)
        {
            return Get<T>(self, key, typeof(T) == typeof(string) ? (T)(object)"" : default(T));
        }

        public static T Get<T>(HandleRef self, string key, T dflt)
        {
            object v;
            if (!Bag(self).Values.TryGetValue(key, out v) || v == null)
            {
                return dflt;
            }
            return ConvertTo<T>(v);
        }

        public static T ConvertTo<T>(object v)
        {
            if (v is T t)
            {
                return t;
            }
            Type target = typeof(T);
            if (v is HandleRef hr)
            {
                v = hr.Handle;
            }
            if (target == typeof(IntPtr))
            {
                return (T)(object)(v is IntPtr ? (IntPtr)v : new IntPtr(Convert.ToInt64(v)));
            }
            if (target.IsEnum)
            {
                return (T)Enum.ToObject(target, Convert.ToInt32(v));
            }
            if (v.GetType().IsEnum)
            {
                v = Convert.ToInt32(v);
            }
            if (target == typeof(string))
            {
                return (T)(object)Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (target.IsArray && v is Array arr)
            {
                return (T)arr.Clone();
            }
            return (T)Convert.ChangeType(v, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void Set(HandleRef self, string key, object value)
        {
            if (value is HandleRef hr)
            {
                value = hr.Handle;
            }
            Bag(self).Values[key] = value;
        }

        public static void Remove(HandleRef self, string key) => Bag(self).Values.Remove(key);

        /// <summary>
        /// An object owned by self under key (a tool's shank, a machine's view definition): made of
        /// class cls on first use and the same one after.
        /// </summary>
        public static IntPtr GetObject(HandleRef self, string key, string cls)
        {
            var bag = Bag(self);
            object v;
            if (bag.Values.TryGetValue(key, out v) && v is IntPtr p && Exists(p))
            {
                return p;
            }
            IntPtr child = New(cls ?? key);
            bag.Values[key] = child;
            return child;
        }

        /// <summary>
        /// A stored string as the native side hands it out: a pointer to UTF-16 text that stays valid.
        /// </summary>
        public static IntPtr GetStringUni(HandleRef self, string key)
        {
            return Intern(Get<string>(self, key), true);
        }

        public static IntPtr GetStringAnsi(HandleRef self, string key)
        {
            return Intern(Get<string>(self, key), false);
        }

        private static IntPtr Intern(string s, bool uni)
        {
            string k = (uni ? "U:" : "A:") + s;
            lock (_lock)
            {
                IntPtr p;
                if (!_strings.TryGetValue(k, out p))
                {
                    p = uni ? Marshal.StringToHGlobalUni(s) : Marshal.StringToHGlobalAnsi(s);
                    _strings[k] = p;
                }
                return p;
            }
        }

        /// <summary>
        /// Copies a stored array into the caller's buffer (the native side filling an out array).
        /// </summary>
        public static void Fill<T>(HandleRef self, string key, T[] buffer)
        {
            if (buffer == null)
            {
                return;
            }
            object v;
            if (Bag(self).Values.TryGetValue(key, out v) && v is Array a)
            {
                for (int i = 0; i < buffer.Length && i < a.Length; i++)
                {
                    buffer[i] = ConvertTo<T>(a.GetValue(i));
                }
            }
        }

        /// <summary>
        /// Records an action the stand-in does not carry out (drawing, profiles, saving), so it can be
        /// seen that it was asked for.
        /// </summary>
        public static void Note(HandleRef self, string member, params object[] args)
        {
            var o = Find(self.Handle) ?? Find(GlobalPtr);
            lock (o.Notes)
            {
                o.Notes.Add(Key(member, args));
                if (o.Notes.Count > 1000)
                {
                    o.Notes.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Reads a NUL-terminated byte buffer as text.
        /// </summary>
        public static string FromBytes(byte[] b)
        {
            if (b == null)
            {
                return "";
            }
            int n = Array.IndexOf(b, (byte)0);
            return Encoding.Default.GetString(b, 0, n < 0 ? b.Length : n);
        }

        /// <summary>
        /// Writes text into a fixed byte buffer, NUL-terminated and cut to fit.
        /// </summary>
        public static void ToBytes(string s, byte[] b)
        {
            if (b == null)
            {
                return;
            }
            Array.Clear(b, 0, b.Length);
            byte[] src = Encoding.Default.GetBytes(s ?? "");
            Array.Copy(src, b, Math.Min(src.Length, b.Length - 1));
        }
    }
}
