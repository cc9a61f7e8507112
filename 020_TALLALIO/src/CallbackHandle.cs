using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TALLALIO
{
    /// <summary>
    /// A callback as the owners pass it to a property: the function and the object it is called
    /// with, each held by a GC handle so the struct can be passed by pointer. The property that
    /// receives it releases the handles.
    /// </summary>
    internal struct PropertyCallback
    {
        private IntPtr callback;
        private IntPtr target;

        internal PropertyCallback(PropertyHandler Callback, object Target)
        {
            this.callback = GCHandle.ToIntPtr(GCHandle.Alloc(Callback));
            this.target = Target == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(Target));
        }

        /// <summary>Hands out the callback and its target and frees the handles.</summary>
        internal void Take(out PropertyHandler Callback, out object Target)
        {
            Callback = null;
            Target = null;
            if (this.callback != IntPtr.Zero)
            {
                GCHandle handle = GCHandle.FromIntPtr(this.callback);
                Callback = (PropertyHandler)handle.Target;
                handle.Free();
                this.callback = IntPtr.Zero;
            }
            if (this.target != IntPtr.Zero)
            {
                GCHandle handle = GCHandle.FromIntPtr(this.target);
                Target = handle.Target;
                handle.Free();
                this.target = IntPtr.Zero;
            }
        }
    }

    /// <summary>
    /// One callback list of a property (coercing, changing or changed). Each entry is a function and
    /// the object passed to it, found again by the token Add returned.
    /// </summary>
    internal sealed class CallbackHandle : IDisposable
    {
        private struct Entry
        {
            public long Token;
            public PropertyHandler Callback;
            public object Target;
        }

        private readonly List<Entry> entries = new List<Entry>();

        private long lastToken;

        internal long Add(PropertyHandler Callback, object Target)
        {
            lock (this.entries)
            {
                long token = ++this.lastToken;
                this.entries.Add(new Entry { Token = token, Callback = Callback, Target = Target });
                return token;
            }
        }

        /// <summary>Removes the entry of the token; returns false when there is none.</summary>
        internal bool Remove(long Token, out PropertyHandler Callback, out object Target)
        {
            lock (this.entries)
            {
                for (int i = 0; i < this.entries.Count; i++)
                {
                    if (this.entries[i].Token == Token)
                    {
                        Callback = this.entries[i].Callback;
                        Target = this.entries[i].Target;
                        this.entries.RemoveAt(i);
                        return true;
                    }
                }
            }
            Callback = null;
            Target = null;
            return false;
        }

        /// <summary>Calls every entry in the order added; entries added or removed meanwhile take effect next time.</summary>
        internal void Invoke(CallReason callReason)
        {
            Entry[] current;
            lock (this.entries)
            {
                if (this.entries.Count == 0)
                    return;
                current = this.entries.ToArray();
            }
            foreach (Entry entry in current)
            {
                entry.Callback(entry.Target, callReason);
            }
        }

        /// <summary>
        /// Adds an owner's callback. When asked, it runs once at once, with FromConstructor, since
        /// owners wire their handlers while they are being built.
        /// </summary>
        internal unsafe long Add(PropertyCallback* callback, bool invokeCallback)
        {
            PropertyHandler function;
            object target;
            callback->Take(out function, out target);
            long token = this.Add(function, target);
            if (invokeCallback)
            {
                function(target, CallReason.FromConstructor);
            }
            return token;
        }

        /// <summary>Adds a listener through the property's proxy; when asked, it runs once at once.</summary>
        internal long Add(PropertyHandler proxy, PropertyHandler handler, bool invokeCallback)
        {
            long token = this.Add(proxy, (object)handler);
            if (invokeCallback)
            {
                proxy(handler, CallReason.AddListener);
            }
            return token;
        }

        internal unsafe void Remove(PropertyCallback* callback, ref long token, bool invokeCallback)
        {
            PropertyHandler function;
            object target;
            callback->Take(out function, out target);
            this.Remove(token, invokeCallback);
            token = 0;
        }

        /// <summary>Removes the entry of the token; when asked, it runs once more as it leaves.</summary>
        internal void Remove(long token, bool invokeCallback)
        {
            PropertyHandler function;
            object target;
            if (this.Remove(token, out function, out target) && invokeCallback)
            {
                function(target, CallReason.RemoveListener);
            }
        }

        public void Dispose()
        {
            lock (this.entries)
            {
                this.entries.Clear();
            }
        }
    }
}
