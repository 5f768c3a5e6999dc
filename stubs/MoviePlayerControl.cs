// Stand-in for the movie player ActiveX control, which is not on these machines. It is no player:
// a real COM object built by hand (see ../shared/NOTES.md) that has a connection point for
// MOVIEPLAYERLib._DMoviePlayerEvents, keeps the sinks advised on it, and raises an event by calling
// that method on each sink still advised.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using MOVIEPLAYERLib;

    public sealed class MoviePlayerControl
    {
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        private delegate int PlainMethod(IntPtr self);
        private delegate int FindConnectionPointMethod(IntPtr self, ref Guid iid, out IntPtr point);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);

        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        // The vtables point at these delegates. A client's wrapper may release the objects after the
        // control is collected, so they live as long as the process.
        private static readonly List<Delegate> methods = new List<Delegate>();
        private readonly IntPtr container;
        private readonly IntPtr point;
        private readonly Dictionary<int, _DMoviePlayerEvents> sinks = new Dictionary<int, _DMoviePlayerEvents>();
        private int lastCookie;

        public MoviePlayerControl()
        {
            QueryInterfaceMethod queryInterface = QueryInterface;
            PlainMethod addRef = AddRef, release = Release, notImplemented = self => E_NOTIMPL;
            // IConnectionPointContainer: EnumConnectionPoints, FindConnectionPoint.
            container = Create(queryInterface, addRef, release, notImplemented, (FindConnectionPointMethod)FindConnectionPoint);
            // IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer, Advise, Unadvise, EnumConnections.
            point = Create(queryInterface, addRef, release, notImplemented, notImplemented, (AdviseMethod)Advise, (UnadviseMethod)Unadvise, notImplemented);
            ComObject = Marshal.GetObjectForIUnknown(container);
        }

        /// <summary>The control's COM object, as a client of the control gets it.</summary>
        public object ComObject { get; private set; }

        /// <summary>References the clients hold on the connection point; 0 once all have released it.</summary>
        public int ConnectionPointReferences { get; private set; }

        /// <summary>Raises an event: makes the call on each sink advised.</summary>
        public void Raise(Action<_DMoviePlayerEvents> call)
        {
            foreach (_DMoviePlayerEvents sink in new List<_DMoviePlayerEvents>(sinks.Values))
            {
                call(sink);
            }
        }

        private IntPtr Create(params Delegate[] slots)
        {
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
            for (int i = 0; i < slots.Length; i++)
            {
                methods.Add(slots[i]);
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
            }
            IntPtr instance = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(instance, vtable);
            return instance;
        }

        // Only the connection point's references are counted; the container lives as long as the control.
        private int AddRef(IntPtr self)
        {
            return self == point ? ++ConnectionPointReferences : 1;
        }

        private int Release(IntPtr self)
        {
            return self == point ? --ConnectionPointReferences : 1;
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            Guid own = self == container ? typeof(IConnectionPointContainer).GUID : typeof(IConnectionPoint).GUID;
            if (iid != IID_IUnknown && iid != own)
            {
                result = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            AddRef(self);
            result = self;
            return S_OK;
        }

        private int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr result)
        {
            if (iid != typeof(_DMoviePlayerEvents).GUID)
            {
                result = IntPtr.Zero;
                return CONNECT_E_NOCONNECTION;
            }
            AddRef(point);
            result = point;
            return S_OK;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++lastCookie;
            sinks.Add(cookie, (_DMoviePlayerEvents)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            return sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
