/*
 * Passes "Changed" callbacks from COM objects on to .NET handlers, and declares the COM classes
 * and interfaces that create named variables, lists and pipes and report product information. Each
 * of the five callback kinds (integer, double, list, string, pipe) has an event provider built on
 * the object's connection point container. The provider finds one connection point the first time
 * a handler is added. For every handler it then advises a new sink helper, whose Changed method
 * calls that handler. Removing a handler unadvises the matching sink by its cookie, and after the
 * last sink is removed the connection point is released, so the next add looks it up again.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace renlaVio
{
    /// <summary>
    /// Every add_Changed creates one instance of this class and passes it to
    /// IConnectionPoint.Advise, so COM calls Changed on it. ClassInterface None means COM only sees
    /// the implemented __var_INTEGER interface, and FHidden keeps the class out of type library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __var_INTEGER_SinkHelper : __var_INTEGER
    {
        /// <summary>
        /// The handler that Changed forwards to. add_Changed sets it only after Advise has
        /// returned. remove_Changed compares it with Equals to find the sink to drop.
        /// </summary>
        public __var_INTEGER_ChangedEventHandler m_ChangedDelegate;
        /// <summary>
        /// Connection cookie returned by Advise. remove_Changed passes it to Unadvise to detach
        /// exactly this sink. It is zero until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// COM invokes this when the source raises its Changed event. The null check matters
        /// because the sink is registered by Advise before add_Changed assigns the delegate, so a
        /// callback arriving in that window does nothing.
        /// </summary>
        public void Changed()
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate();
            }
        }        
        /// <summary>
        /// Internal, so only the event providers in this assembly create sinks. Both fields start
        /// empty and are filled by add_Changed.
        /// </summary>
        internal __var_INTEGER_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    /// <summary>
    /// Maps .NET add/remove of Changed handlers onto COM connection point Advise/Unadvise calls.
    /// Every method that touches the three fields holds Monitor on this instance, so Init, list
    /// changes and the release of the connection point never interleave between threads.
    /// </summary>
    internal sealed class __var_INTEGER_EventProvider : __var_INTEGER_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and reused by every Init. It is never released here, only
        /// the connection point is.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per handler added, kept in add order. The same handler added twice gets two
        /// entries. It is null before the first add and after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_Changed and again after the last handler is removed.
        /// add_Changed uses null as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point of the outgoing interface identified below
        /// and starts a fresh, empty sink list. If FindConnectionPoint throws, the exception leaves
        /// add_Changed and m_ConnectionPoint stays null, so the next add tries again.
        /// </summary>
        private void Init()
        {
            // The outgoing interface id is built with the Guid(byte[]) constructor, which needs
            // exactly 16 bytes. Each provider in this file uses its own id here.
            Guid iid = new Guid(new byte[] { 168, 56, 237, 163, 218, 202, 173, 79, 187, 45, 117, 251, 146, 40, 41, 251 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises its own sink, so one event reaches every added handler once per
        /// registration. The same delegate added twice runs twice per Changed.
        /// </summary>
        public void add_Changed(__var_INTEGER_ChangedEventHandler handler)
        {
            // Taken before the null test so that two threads adding at once cannot both run Init
            // and replace each other's connection point and list.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __var_INTEGER_SinkHelper item = new __var_INTEGER_SinkHelper();
                // If Advise throws, the sink is never added to the list. The finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                // Assigned after Advise, which is why Changed checks for null.
                item.m_ChangedDelegate = handler;
                m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first sink whose delegate equals the handler. A handler that was never
        /// added, or a call made before any add, changes nothing. Example with sinks [A, B] and
        /// remove B: count is 2, index 0 does not match, index 1 does, so B is removed from the
        /// list and its cookie unadvised; count is above 1, so the connection point is kept.
        /// </summary>
        public void remove_Changed(__var_INTEGER_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Taken before any removal, so in the test below count <= 1 means the removed
                    // sink was the only one.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __var_INTEGER_SinkHelper helper = (__var_INTEGER_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangedDelegate != null && helper.m_ChangedDelegate.Equals(handler))
                            {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the list no longer holds it, and the exception passes through
                                // after the lock is released.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Last sink gone: the connection point RCW is released and both
                                // fields are set to null, so the next add_Changed runs Init again
                                // from scratch.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // Stops once all count entries have been checked without a match.
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        event __var_INTEGER_ChangedEventHandler __var_INTEGER_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }
        /// <summary>
        /// The argument must implement IConnectionPointContainer, otherwise the cast throws
        /// InvalidCastException here rather than on the first add.
        /// </summary>
        public __var_INTEGER_EventProvider(object RCWofConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWofConnectionPointContainer;
        }
        /// <summary>
        /// Calls the Finalize method declared on object on this instance through reflection, then
        /// tells the garbage collector not to run its finalizer.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same sink scheme as the integer sink, for the __var_DOUBLE callback interface and its
    /// handler type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __var_DOUBLE_SinkHelper : __var_DOUBLE
    {
        public __var_DOUBLE_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;
        public void Changed()
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate();
            }
        }        
        internal __var_DOUBLE_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    /// <summary>
    /// Same add/remove scheme as the integer provider. Only the connection point id and the sink
    /// and handler types differ, so a change to one provider usually belongs in all five.
    /// </summary>
    internal sealed class __var_DOUBLE_EventProvider : __var_DOUBLE_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // Interface id of the __var_DOUBLE connection point, passed in Guid(byte[]) form.
            Guid iid = new Guid(new byte[] { 163, 126, 4, 246, 160, 129, 250, 79, 163, 202, 66, 231, 113, 249, 231, 245 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_Changed(__var_DOUBLE_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __var_DOUBLE_SinkHelper item = new __var_DOUBLE_SinkHelper();
                m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_ChangedDelegate = handler;
                m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// As with the integer provider, only the first equal handler is removed. The connection
        /// point is released when the list held a single sink.
        /// </summary>
        public void remove_Changed(__var_DOUBLE_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __var_DOUBLE_SinkHelper helper = (__var_DOUBLE_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangedDelegate != null && helper.m_ChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        event __var_DOUBLE_ChangedEventHandler __var_DOUBLE_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }
        public __var_DOUBLE_EventProvider(object RCWofConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWofConnectionPointContainer;
        }
        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as the other providers.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the list callback interface. __obj_LIST, declared below, is dispatch-only, so COM
    /// reaches Changed through IDispatch by DispId 1.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __obj_LIST_SinkHelper : __obj_LIST
    {
        public __obj_LIST_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;
        public void Changed()
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate();
            }
        }        
        internal __obj_LIST_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    /// <summary>
    /// Provider for list callbacks, wired exactly like the integer provider but with __obj_LIST
    /// sinks.
    /// </summary>
    internal sealed class __obj_LIST_EventProvider : __obj_LIST_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // Interface id requested from the list object's container. It has to match the Guid
            // attribute on __obj_LIST for the sink to be accepted.
            Guid iid = new Guid(new byte[] { 32, 45, 116, 144, 139, 211, 119, 67, 172, 194, 91, 11, 26, 28, 9, 57 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_Changed(__obj_LIST_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __obj_LIST_SinkHelper item = new __obj_LIST_SinkHelper();
                m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_ChangedDelegate = handler;
                m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Linear search over the sinks. Removal is by position, so any other sinks for the same
        /// handler stay advised.
        /// </summary>
        public void remove_Changed(__obj_LIST_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __obj_LIST_SinkHelper helper = (__obj_LIST_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangedDelegate != null && helper.m_ChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        event __obj_LIST_ChangedEventHandler __obj_LIST_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }
        public __obj_LIST_EventProvider(object RCWofConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWofConnectionPointContainer;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for string-variable callbacks, built like the other sink helpers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __var_STRING_SinkHelper : __var_STRING
    {
        public __var_STRING_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;
        public void Changed()
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate();
            }
        }        
        internal __var_STRING_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    /// <summary>
    /// Provider for string-variable callbacks. Its lock, lazy Init and release of the last sink
    /// follow the integer provider.
    /// </summary>
    internal sealed class __var_STRING_EventProvider : __var_STRING_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // Interface id of the string callback connection point, in Guid(byte[]) form.
            Guid iid = new Guid(new byte[] { 90, 174, 53, 162, 159, 60, 114, 69, 158, 167, 140, 182, 6, 246, 175, 31 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_Changed(__var_STRING_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __var_STRING_SinkHelper item = new __var_STRING_SinkHelper();
                m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_ChangedDelegate = handler;
                m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removal rules are the same as in the other providers: first match only, and release when
        /// the list held one sink.
        /// </summary>
        public void remove_Changed(__var_STRING_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __var_STRING_SinkHelper helper = (__var_STRING_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangedDelegate != null && helper.m_ChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        event __var_STRING_ChangedEventHandler __var_STRING_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }
        public __var_STRING_EventProvider(object RCWofConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWofConnectionPointContainer;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for pipe callbacks, built like the other sink helpers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __obj_PIPE_SinkHelper : __obj_PIPE
    {
        public __obj_PIPE_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;
        public void Changed()
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate();
            }
        }        
        internal __obj_PIPE_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    /// <summary>
    /// Provider for pipe callbacks. It shares the add/remove logic of the other four providers.
    /// </summary>
    internal sealed class __obj_PIPE_EventProvider : __obj_PIPE_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // Interface id of the pipe callback connection point, in Guid(byte[]) form.
            Guid iid = new Guid(new byte[] { 107, 81, 225, 31, 34, 140, 230, 70, 164, 185, 181, 192, 100, 135, 231, 204 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_Changed(__obj_PIPE_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __obj_PIPE_SinkHelper item = new __obj_PIPE_SinkHelper();
                m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_ChangedDelegate = handler;
                m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unadvises the first pipe sink whose handler equals the argument. If there is no match,
        /// nothing is changed.
        /// </summary>
        public void remove_Changed(__obj_PIPE_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __obj_PIPE_SinkHelper helper = (__obj_PIPE_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangedDelegate != null && helper.m_ChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        event __obj_PIPE_ChangedEventHandler __obj_PIPE_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }
        public __obj_PIPE_EventProvider(object RCWofConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWofConnectionPointContainer;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    #region Coclasses

    /// <summary>
    /// ComImport coclass: new FunctionsClass() creates the COM object registered under this CLSID.
    /// Its extern methods have no managed body; the runtime forwards each one to the COM object
    /// through the interface that declares it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), Guid("347CB78D-0CB9-4DBF-98B7-2B31505722B9")
    ]
    [ComImport]
    public class FunctionsClass : _Functions, Functions
    {
        /// <summary>
        /// The DispIds here repeat those in _Functions, so late-bound and early-bound calls reach
        /// the same member.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern var_DOUBLE New_var_DOUBLE([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern var_STRING New_var_STRING([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern var_INTEGER New_var_INTEGER([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Filter is passed as a BSTR. When the caller omits it, an empty string is sent.
        /// </summary>
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern obj_LIST New_obj_LIST([In, MarshalAs(UnmanagedType.BStr)] string Filter = "");
        /// <summary>
        /// When omitted, the receiving pipe asks for 1000 slots and 10 sender tasks.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern obj_PIPE New_obj_PIPEforReceiving([In, MarshalAs(UnmanagedType.BStr)] string PipeName, [In] int MaxSlots = 1000, [In] int MaxSenderTasks = 10);
        /// <summary>
        /// The sending variant defaults both limits to 0, unlike the receiving variant's defaults.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern obj_PIPE New_obj_PIPEforSending([In, MarshalAs(UnmanagedType.BStr)] string PipeName, [In] int MaxSlots = 0, [In] int MaxSenderTasks = 0);
    }

    /// <summary>
    /// ComImport coclass for product information. Each call goes to the COM object, which the
    /// runtime creates with the CLSID given here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("4DC05EC6-6DDE-48E4-A83C-B031BD997989"), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)
    ]
    [ComImport]
    public class InfoClass : _Info, Info
    {
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string renlaVio_ProductName();
        /// <summary>
        /// The only member here that returns a plain int rather than a BSTR.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int renlaVio_ProductId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string renlaVio_Version();
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string Core_Version();
        /// <summary>
        /// configName is marshalled in and out as a BSTR, so after the call the caller's variable
        /// holds whatever string the COM side left in it. The configuration value itself comes back
        /// as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Config([In, Out, MarshalAs(UnmanagedType.BStr)] ref string configName);
    }
    #endregion
    #region Interfaces

    #region _Functions
    /// <summary>
    /// Dual ComImport interface. Early-bound calls use vtable slots in declaration order, so
    /// reordering, inserting or removing members changes which COM method each call reaches.
    /// </summary>
    [Guid("3875F91F-D31E-4131-AB70-EE0B52B8A329"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)
    ]
    [ComImport]
    public interface _Functions
    {
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        var_DOUBLE New_var_DOUBLE([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        var_STRING New_var_STRING([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        var_INTEGER New_var_INTEGER([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Filter keeps the same default as in FunctionsClass, so calls through either type behave
        /// the same when it is omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        obj_LIST New_obj_LIST([In, MarshalAs(UnmanagedType.BStr)] string Filter = "");
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        obj_PIPE New_obj_PIPEforReceiving([In, MarshalAs(UnmanagedType.BStr)] string PipeName, [In] int MaxSlots = 1000, [In] int MaxSenderTasks = 10);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        obj_PIPE New_obj_PIPEforSending([In, MarshalAs(UnmanagedType.BStr)] string PipeName, [In] int MaxSlots = 0, [In] int MaxSenderTasks = 0);
    }

    #endregion

    #region Functions
    /// <summary>
    /// Coclass interface: it carries _Functions' Guid, and new Functions() creates a
    /// FunctionsClass.
    /// </summary>
    [ComImport, Guid("3875F91F-D31E-4131-AB70-EE0B52B8A329"), CoClass(typeof(FunctionsClass))]
    public interface Functions : _Functions
    {
    }

    #endregion

    #region _Info
    /// <summary>
    /// Dual interface behind InfoClass. As with _Functions, member order fixes the vtable slots and
    /// must match the COM type.
    /// </summary>
    [Guid("C0B84829-C109-4991-BC30-C8B06FDDA447"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)
    ]
    [ComImport]
    public interface _Info
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string renlaVio_ProductName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809350)]
        int renlaVio_ProductId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string renlaVio_Version();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string Core_Version();
        /// <summary>
        /// In/Out BSTR marshalling makes this a two-way parameter: the string goes in and the COM
        /// side's value is copied back.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string Config([In, Out, MarshalAs(UnmanagedType.BStr)] ref string configName);
    }

    #endregion

    #region Info
    /// <summary>
    /// Coclass interface: it carries _Info's Guid, and new Info() creates an InfoClass.
    /// </summary>
    [ComImport, Guid("C0B84829-C109-4991-BC30-C8B06FDDA447"), CoClass(typeof(InfoClass))]
    public interface Info : _Info
    {
    }

    #endregion
    #endregion

    #region Event Interfaces

    #region __obj_LIST
    /// <summary>
    /// Outgoing callback interface for lists. InterfaceIsIDispatch means COM calls its members only
    /// through IDispatch::Invoke by DispId, so member order does not matter here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport, Guid("90742D20-D38B-4377-ACC2-5B0B1A1C0939"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __obj_LIST
    {
        /// <summary>
        /// PreserveSig with a void return means no HRESULT is turned into an exception for this
        /// callback. DispId 1 is the id the source uses when invoking it.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void Changed();
    }

    #endregion

    #region __obj_LIST_Event
    /// <summary>
    /// The .NET side of __obj_LIST: ComEventInterface names the provider that carries Changed.
    /// </summary>
    [ComEventInterface(typeof(__obj_LIST), typeof(__obj_LIST_EventProvider)), ComVisible(false)]
    public interface __obj_LIST_Event
    {
        event __obj_LIST_ChangedEventHandler Changed;
    }

    #endregion
    #endregion

    #region Event delegates

    /// <summary>
    /// Handler type for list Changed callbacks. It has no parameters, so a handler learns only that
    /// something changed, not what. ComVisible false keeps it out of the exported COM type
    /// information.
    /// </summary>
    [ComVisible(false)]
    public delegate void __obj_LIST_ChangedEventHandler();
    #endregion

}
