/*
 * Declares the managed side of a COM file dialog component: its control interface, the dispatch
 * interface it raises nine events through, two constant enums, and the delegate types and event
 * provider that turn those COM callbacks into .NET events. When code subscribes to an event on the
 * coclass interface, the runtime sends the add to the event provider. The provider finds the
 * component's connection point, creates a sink helper carrying that one delegate, and advises it.
 * The component then calls the sink through IDispatch by dispatch id, and the helper forwards the
 * call to its delegate if one is set. Remove finds the matching helper and unadvises it by its
 * cookie, and when the last helper goes it releases the connection point so the next add starts
 * over.
 */
namespace alriVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// With no class interface generated, COM sees the helper only through the dispatch interface
    /// it implements, so the component's callbacks arrive at the nine methods below by dispatch id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __branorenFileDialogDLL_SinkHelper : __branorenFileDialogDLL
    {
        /// <summary>
        /// The provider sets only one of these nine delegates on each helper, after Advise; the
        /// other eight stay null, so a helper receives all nine callbacks but forwards only one
        /// kind.
        /// </summary>
        public __branorenFileDialogDLL_CommandEventHandler m_CommandDelegate;
        public __branorenFileDialogDLL_ShareViolationEventHandler m_ShareViolationDelegate;
        public __branorenFileDialogDLL_DialogInitEventHandler m_DialogInitDelegate;
        public __branorenFileDialogDLL_TypeChangedEventHandler m_TypeChangedDelegate;
        public __branorenFileDialogDLL_DialogDestroyEventHandler m_DialogDestroyDelegate;
        public __branorenFileDialogDLL_CancelDialogEventHandler m_CancelDialogDelegate;
        public __branorenFileDialogDLL_PathChangedEventHandler m_PathChangedDelegate;
        public __branorenFileDialogDLL_FileSelectedEventHandler m_FileSelectedDelegate;
        public __branorenFileDialogDLL_FileBrowseEventHandler m_FileBrowseDelegate;
        /// <summary>
        /// Cookie that the connection point's Advise returns for this helper; it stays 0 until
        /// Advise writes it, and the provider passes it back to Unadvise when the subscription is
        /// removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the command id unchanged when this helper holds a Command delegate and
        /// otherwise does nothing, which is the normal case for a helper that serves another event.
        /// </summary>
        public void Command(int lCommandID)
        {
            if (m_CommandDelegate != null)
            {
                m_CommandDelegate.Invoke(lCommandID);
            }
        }

        /// <summary>
        /// The no-argument callbacks follow the same pattern: the null check makes a helper
        /// subscribed to a different event ignore this one.
        /// </summary>
        public void ShareViolation()
        {
            if (m_ShareViolationDelegate != null)
            {
                m_ShareViolationDelegate.Invoke();
            }
        }

        public void DialogInit()
        {
            if (m_DialogInitDelegate != null)
            {
                m_DialogInitDelegate.Invoke();
            }
        }

        /// <summary>
        /// The selected filter arrives as a BSTR marshalled to a string and is passed on as it is,
        /// whether empty or null.
        /// </summary>
        public void TypeChanged(string sFilterSelected)
        {
            if (m_TypeChangedDelegate != null)
            {
                m_TypeChangedDelegate.Invoke(sFilterSelected);
            }
        }

        public void DialogDestroy()
        {
            if (m_DialogDestroyDelegate != null)
            {
                m_DialogDestroyDelegate.Invoke();
            }
        }

        public void CancelDialog()
        {
            if (m_CancelDialogDelegate != null)
            {
                m_CancelDialogDelegate.Invoke();
            }
        }

        /// <summary>
        /// PathChanged and the two file-name callbacks below pass their string through the same
        /// way, without checking or changing it.
        /// </summary>
        public void PathChanged(string sNewPath)
        {
            if (m_PathChangedDelegate != null)
            {
                m_PathChangedDelegate.Invoke(sNewPath);
            }
        }

        public void FileSelected(string sFilename)
        {
            if (m_FileSelectedDelegate != null)
            {
                m_FileSelectedDelegate.Invoke(sFilename);
            }
        }

        public void FileBrowse(string sFilename)
        {
            if (m_FileBrowseDelegate != null)
            {
                m_FileBrowseDelegate.Invoke(sFilename);
            }
        }

        // Methods
        internal __branorenFileDialogDLL_SinkHelper()
        {
            // A new helper holds no delegate and cookie 0. The provider runs Advise before it sets
            // the delegate, so a callback that arrives in between finds null and is dropped.
            m_dwCookie = 0;
            m_CommandDelegate = null;
            m_ShareViolationDelegate = null;
            m_DialogInitDelegate = null;
            m_TypeChangedDelegate = null;
            m_DialogDestroyDelegate = null;
            m_CancelDialogDelegate = null;
            m_PathChangedDelegate = null;
            m_FileSelectedDelegate = null;
            m_FileBrowseDelegate = null;
        }
    }

    internal sealed partial class __branorenFileDialogDLL_EventProvider : __branorenFileDialogDLL_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Live helpers for all nine events in one list, in subscription order. It is null until
        /// the first add and set back to null when the last helper is removed, and remove checks
        /// for that before touching it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface, found lazily; each add treats null here as the
        /// signal to run Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // This is the IID of the __branorenFileDialogDLL event interface, written as bytes. The
            // first three fields are little-endian, so the bytes give the GUID
            // A93F8180-6C49-11D3-A42C-0000F80065D0 declared on that interface below.
            Guid riid = new Guid(new byte[] { 0x80, 0x81, 0x3f, 0xa9, 0x49, 0x6c, 0xd3, 0x11, 0xa4, 0x2c, 0, 0, 0xf8, 0, 0x65, 0xd0 });
            // If the container has no connection point for this IID, m_ConnectionPoint is not set and
            // the next Advise fails with a null reference.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            // Each Init creates a new, empty list, so helpers from before a full teardown are
            // never mixed with new ones.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The nine events below have identical add and remove bodies, differing only in which
        /// delegate field of the helper they set and compare.
        /// </summary>
        public event __branorenFileDialogDLL_CommandEventHandler Command
        {
            // Synchronized locks on the provider instance, so adds and removes on every event are
            // serialized against each other while they change the shared list and connection
            // point.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The first subscription on any event, or the first after the last helper was
                // removed, finds and caches the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                // Every subscription advises its own sink object. A helper carries only one
                // delegate, so two handlers on the same event mean two advises, and the COM object
                // calls each sink once per event.
                // The cookie from Advise is the only key Unadvise accepts, so it is kept on the
                // helper that owns the subscription.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate is stored only after Advise returns; if Advise throws, the helper
                // is neither kept nor listed and the exception reaches the subscriber.
                helper.m_CommandDelegate = value;
                // The list holds helpers of every event, and remove tells them apart by which
                // delegate field is non-null.
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Before any add, or after the last helper was removed, there is nothing to
                // unsubscribe, so the call returns.
                if (m_aEventSinkHelpers == null) return;
                // count is read once, before the loop. The loop exits right after its single
                // RemoveAt, so the old count is never used to index into the shortened list.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                // An empty list skips the loop, and nothing changes.
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so the handler passed to
                        // remove matches a helper built from an equal delegate. Helpers of other
                        // events have a null Command field and are skipped.
                        if ((helper.m_CommandDelegate != null) && (helper.m_CommandDelegate.Equals(value) != false))
                        {
                            // Only the first match is removed. Example: handler A added twice
                            // gives helpers h1 and h2 with equal delegates; one remove of A
                            // unadvises h1 and leaves h2, so A still runs once per event.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 here means the list is now
                            // empty. Example: list [hA, hB]; removing A sees count 2 and keeps the
                            // connection point, then removing B sees count 1, unadvises hB and
                            // releases it.
                            if (count <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point; the null that follows makes the next add run Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // While the list is null, calling remove again finds nothing to
                                // remove and returns.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match; a value that matches nothing walks the whole
                            // list and changes nothing.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// ShareViolation helpers share the list and connection point with every other event, so
        /// removing the last ShareViolation handler does not release the connection point while
        /// helpers of other events remain.
        /// </summary>
        public event __branorenFileDialogDLL_ShareViolationEventHandler ShareViolation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                // The cookie is written into the same helper object that Advise registered, which
                // later names this subscription to Unadvise.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ShareViolationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the ShareViolation field is compared, so an equal delegate
                        // subscribed to a different event is left alone.
                        if ((helper.m_ShareViolationDelegate != null) && (helper.m_ShareViolationDelegate.Equals(value) != false))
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
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// DialogInit subscriptions follow the same advise-then-store order and the same
        /// first-match removal.
        /// </summary>
        public event __branorenFileDialogDLL_DialogInitEventHandler DialogInit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogInitDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_DialogInitDelegate != null) && (helper.m_DialogInitDelegate.Equals(value) != false))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example with mixed events: list [hCommand, hDialogInit]; removing
                            // the DialogInit handler sees count 2, so the connection point stays
                            // open for the Command helper.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// TypeChanged handlers receive the filter string that the component passes to the sink's
        /// TypeChanged method.
        /// </summary>
        public event __branorenFileDialogDLL_TypeChangedEventHandler TypeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_TypeChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        // A helper for another event has a null TypeChanged field, and the null
                        // test skips it before Equals runs.
                        if ((helper.m_TypeChangedDelegate != null) && (helper.m_TypeChangedDelegate.Equals(value) != false))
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
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// DialogDestroy subscriptions use the same pattern; the release below happens only when
        /// this removal empties the whole list.
        /// </summary>
        public event __branorenFileDialogDLL_DialogDestroyEventHandler DialogDestroy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogDestroyDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_DialogDestroyDelegate != null) && (helper.m_DialogDestroyDelegate.Equals(value) != false))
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
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// CancelDialog uses the same add and remove pattern as the events above.
        /// </summary>
        public event __branorenFileDialogDLL_CancelDialogEventHandler CancelDialog
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_CancelDialogDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_CancelDialogDelegate != null) && (helper.m_CancelDialogDelegate.Equals(value) != false))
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
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// PathChanged handlers receive the new path string unchanged from the sink.
        /// </summary>
        public event __branorenFileDialogDLL_PathChangedEventHandler PathChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_PathChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_PathChangedDelegate != null) && (helper.m_PathChangedDelegate.Equals(value) != false))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Checks the total list size before removal, not the number of
                            // PathChanged helpers.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// FileSelected handlers receive the file name string passed to the sink's FileSelected
        /// method.
        /// </summary>
        public event __branorenFileDialogDLL_FileSelectedEventHandler FileSelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FileSelectedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_FileSelectedDelegate != null) && (helper.m_FileSelectedDelegate.Equals(value) != false))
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
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// FileBrowse is the last of the nine events and follows the same pattern.
        /// </summary>
        public event __branorenFileDialogDLL_FileBrowseEventHandler FileBrowse
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __branorenFileDialogDLL_SinkHelper helper = new __branorenFileDialogDLL_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FileBrowseDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        __branorenFileDialogDLL_SinkHelper helper = (__branorenFileDialogDLL_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_FileBrowseDelegate != null) && (helper.m_FileBrowseDelegate.Equals(value) != false))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // As in every remove above, a count of 1 means this FileBrowse helper
                            // was the only helper left for any event.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }
        /// <summary>
        /// The runtime passes the COM object in here; the cast needs it to implement
        /// IConnectionPointContainer and throws InvalidCastException if it does not. No connection
        /// point is looked up until the first add.
        /// </summary>
        public __branorenFileDialogDLL_EventProvider(object objtocast)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)objtocast;
        }

        /// <summary>
        /// Invokes the Finalize method declared on object on this instance through reflection, then
        /// suppresses finalization for it.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Bit flags for the dialog's options, combined with OR. The three SHARE values reuse 0, 1 and
    /// 2, which OVERWRITEPROMPT and READONLY also use, so those names cannot be told apart by
    /// value.
    /// </summary>
    [Guid("1B1C65A5-6C47-11D3-A42C-0000F80065D0")]
    public enum FileDialogConstants
    {
        fdlgOFN_ALLOWMULTISELECT = 0x200,
        fdlgOFN_CREATEPROMPT = 0x2000,
        fdlgOFN_ENABLEHOOK = 0x20,
        fdlgOFN_ENABLEINCLUDENOTIFY = 0x400000,
        fdlgOFN_ENABLESIZING = 0x800000,
        fdlgOFN_ENABLETEMPLATE = 0x40,
        fdlgOFN_ENABLETEMPLATEHANDLE = 0x80,
        fdlgOFN_EXPLORER = 0x80000,
        fdlgOFN_EXTENSIONDIFFERENT = 0x400,
        fdlgOFN_FILEMUSTEXIST = 0x1000,
        fdlgOFN_HELPBUTTON = 0x10,
        fdlgOFN_HIDEREADONLY = 4,
        fdlgOFN_LONGNAMES = 0x200000,
        fdlgOFN_NOCHANGEDIR = 8,
        fdlgOFN_NODEREFERENCELINKS = 0x100000,
        fdlgOFN_NOLONGNAMES = 0x40000,
        fdlgOFN_NONETWORKBUTTON = 0x20000,
        fdlgOFN_NOREADONLYRETURN = -32768,
        fdlgOFN_NOTESTFILECREATE = 0x10000,
        fdlgOFN_NOVALIDATE = 0x100,
        fdlgOFN_OVERWRITEPROMPT = 2,
        fdlgOFN_PATHMUSTEXIST = 0x800,
        fdlgOFN_READONLY = 1,
        fdlgOFN_SHAREAWARE = 0x4000,
        fdlgOFN_SHAREFALLTHROUGH = 2,
        fdlgOFN_SHARENOWARN = 1,
        /// <summary>
        /// SHAREWARN is 0 and sets no bit, so OR-ing it into a set of flags changes nothing.
        /// </summary>
        fdlgOFN_SHAREWARN = 0
    }

    /// <summary>
    /// Distinct codes that are not single bits: KEY 0x101 and MULTIKEY 0x201 both contain bit 1, as
    /// CONTEXT does, so OR-ing two of them does not give a value that identifies both.
    /// </summary>
    [Guid("1B1C65A6-6C47-11D3-A42C-0000F80065D0")]
    public enum HelpConstants
    {
        fdlgHELP_CONTEXT = 1,
        fdlgHELP_HELPONHELP = 4,
        fdlgHELP_INDEX = 3,
        fdlgHELP_KEY = 0x101,
        fdlgHELP_MULTIKEY = 0x201,
        fdlgHELP_QUIT = 2,
        fdlgHELP_SETINDEX = 5
    }

    /// <summary>
    /// The sink interface the component calls back on. It is dispatch-only, so its methods are
    /// reached by dispatch ids 1 to 9, and the sink helper's method order does not need to match
    /// the id order.
    /// </summary>
    [ComImport, Guid("A93F8180-6C49-11D3-A42C-0000F80065D0"), TypeLibType((short)0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __branorenFileDialogDLL
    {
        /// <summary>
        /// The file name arrives as a BSTR and is marshalled to a managed string before the helper
        /// sees it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FileBrowse([In, MarshalAs(UnmanagedType.BStr)] string sFilename);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FileSelected([In, MarshalAs(UnmanagedType.BStr)] string sFilename);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PathChanged([In, MarshalAs(UnmanagedType.BStr)] string sNewPath);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CancelDialog();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DialogDestroy();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TypeChanged([In, MarshalAs(UnmanagedType.BStr)] string sFilterSelected);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DialogInit();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShareViolation();
        /// <summary>
        /// Command passes a plain 32-bit integer id, which needs no string marshalling.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Command([In] int lCommandID);
    }

    /// <summary>
    /// The managed event interface of the __branorenFileDialogDLL source. Its add and remove calls
    /// are served by __branorenFileDialogDLL_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__branorenFileDialogDLL), typeof(__branorenFileDialogDLL_EventProvider)), ComVisible(false), TypeLibType((short)0x10)]
    public interface __branorenFileDialogDLL_Event
    {
        /// <summary>
        /// Each event here pairs with the sink method of the same name, and its add and remove run
        /// in the event provider.
        /// </summary>
        event __branorenFileDialogDLL_FileBrowseEventHandler FileBrowse;
        event __branorenFileDialogDLL_FileSelectedEventHandler FileSelected;
        event __branorenFileDialogDLL_PathChangedEventHandler PathChanged;
        event __branorenFileDialogDLL_CancelDialogEventHandler CancelDialog;
        event __branorenFileDialogDLL_DialogDestroyEventHandler DialogDestroy;
        event __branorenFileDialogDLL_TypeChangedEventHandler TypeChanged;
        event __branorenFileDialogDLL_DialogInitEventHandler DialogInit;
        event __branorenFileDialogDLL_ShareViolationEventHandler ShareViolation;
        event __branorenFileDialogDLL_CommandEventHandler Command;
    }

    /// <summary>
    /// Delegate types for the nine events; their parameter lists match the sink methods so the
    /// helper can pass arguments straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_CancelDialogEventHandler();

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_CommandEventHandler([In] int lCommandID);

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_DialogDestroyEventHandler();

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_DialogInitEventHandler();

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_FileBrowseEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename);

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_FileSelectedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sFilename);

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_PathChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sNewPath);

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_ShareViolationEventHandler();

    [ComVisible(false)]
    public delegate void __branorenFileDialogDLL_TypeChangedEventHandler([MarshalAs(UnmanagedType.BStr), In] string sFilterSelected);

    /// <summary>
    /// The component's control interface; it declares the same Guid as the coclass interface below.
    /// </summary>
    [ComImport, Guid("A93F817F-6C49-11D3-A42C-0000F80065D0"), TypeLibType((short)0x10d0)]
    public interface _branorenFileDialogDLL
    {
        /// <summary>
        /// VBCtl is passed by reference as IDispatch, in both directions, so the component may
        /// replace the caller's object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030020)]
        void AddVBControl([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object VBCtl, [In] int ctlLeft, [In] int ctlTop);
        /// <summary>
        /// Window handles and positions all cross as 32-bit ints.
        /// </summary>
        [DispId(0x6003002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddControl([In] int hwndSource, [In] int ctlLeft, [In] int ctlTop, [In] int ctlHeight, [In] int ctlWidth, [In] int PrevParentHwnd);
        /// <summary>
        /// ShowSave and ShowOpen take no arguments and return nothing.
        /// </summary>
        [DispId(0x6003002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowSave();
        [DispId(0x6003002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowOpen();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003002f)]
        void AboutBox();
    }

    /// <summary>
    /// The coclass interface: `new branorenFileDialogDLL()` creates branorenFileDialogDLLClass.
    /// </summary>
    [ComImport, Guid("A93F817F-6C49-11D3-A42C-0000F80065D0"), CoClass(typeof(branorenFileDialogDLLClass))]
    public interface branorenFileDialogDLL : _branorenFileDialogDLL, __branorenFileDialogDLL_Event
    {
    }
}
