/*
 * Provides disposable holders for unmanaged memory used during marshaling. NativeBytesHandle frees
 * a byte buffer through Module1.free, and UnicodeStringMarshaler copies a string into HGlobal
 * memory as UTF-16 and frees that copy. Both free their memory on Dispose or, if never disposed,
 * from their finalizers. marshal_context disposes every IDisposable entry in its list when it is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    class context_node_base
    {
        public static bool _Needs_Context = true;
    }

    unsafe class NativeBytesHandle : context_node_base, IDisposable
    {
        private sbyte* _ptr;

        private void FreeBytes()
        {
            Module1.free(_ptr);
            // KeepAlive keeps this object reachable until the free call returns, so its finalizer
            // cannot run while the free is still in progress.
            GC.KeepAlive(this);
        }

        ~NativeBytesHandle()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            FreeBytes();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose stops the finalizer from freeing
            // the same pointer again.
            GC.SuppressFinalize(this);
        }
    }

    class UnicodeStringMarshaler : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
        {
            // A null string yields IntPtr.Zero, which FreeString skips; otherwise the caller's
            // char pointer stays valid only until this object is disposed.
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)_ip.ToPointer();
        }

        ~UnicodeStringMarshaler()
        {
            Dispose(false);
        }

        private void FreeString()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            FreeString();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    class marshal_context : IDisposable
    {
        internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();

        public marshal_context()
        {
        }

        private void DisposeCleanUpList()
        {
            // Disposes entries in insertion order and skips any entry that does not implement
            // IDisposable.
            LinkedList<Object>.Enumerator node = _clean_up_list.GetEnumerator();
            if (node.MoveNext())
            {
                do
                {
                    IDisposable d = node.Current as IDisposable;
                    if (d != null)
                        d.Dispose();
                } while (node.MoveNext());
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // With no finalizer on this class, the list is cleared only by an explicit Dispose.
            if (disposing)
            {
                DisposeCleanUpList();
            }
        }

        #region Implementation of IDisposable

        /// <summary>
        /// <see cref="M:System.IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
