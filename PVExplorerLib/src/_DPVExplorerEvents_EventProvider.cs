/*
 * Connects a COM object's connection-point events to .NET delegates. The constructor stores the
 * source object as a connection-point container. The first add_ call, and the first one after the
 * last handler has been removed, runs Init, which looks up the connection point for one fixed
 * events interface and starts an empty sink list. Every add_ method advises a new sink helper that
 * carries only its own delegate, then records the helper with its cookie. The matching remove_
 * method unadvises the first equal handler and, once the list is empty, releases the connection
 * point so the cycle can start again. All of this state is guarded by a lock on the provider.
 */
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System;
namespace PVExplorerLib
{
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed partial class _DPVExplorerEvents_EventProvider : _DPVExplorerEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object cast once in the constructor and kept for the provider's lifetime; Init
        /// asks it for the connection point each time the provider goes from no handlers to one.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add_ call, in the order they were added. It is null
        /// before the first Init and again after the last helper is removed, and every remove_
        /// method tests for that null first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point that every sink helper is advised on. Null means not yet looked up, or
		/// released by the last removal; every add_ method tests this field, not the list, to
		/// decide whether Init must run.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint = null;
		
        /// <summary>
        /// Lazily binds the provider to its source. It must run under the caller's lock, before any
        /// Advise call, and it replaces the sink list with a new empty one, so it is only called
        /// while the connection point is null.
        /// </summary>
        private void Init()
        {
			// Filled by FindConnectionPoint through its out parameter; kept in a local so the
			// field is assigned only after the lookup call returns normally.
			UCOMIConnectionPoint connectionPoint = null;
            // Interface identifier of the event source, built from a fixed sixteen-byte array with
            // the Guid byte-array constructor each time Init runs; it must match the events
            // interface the sink helpers implement.
            Guid eventsInterfaceId = new Guid(
                new byte[] {
                    0xC7,0xD7,0x16,0x14,0x28,0x8A,0xCF,0x11,0x92,0x36,0x44,0x45,0x53,0x54,0x00,0x00
                }	
            );
            // Passed by ref because the interop signature declares it so. If the container has no
            // such connection point the call fails and the exception leaves Init, so both fields
            // keep their previous values.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
			// Published only after a successful lookup, so the null test in the add_ methods still
			// sends a later call back through Init if this one threw.
			m_ConnectionPoint = connectionPoint;
			// A fresh list on each Init call. Init runs only while the connection point is null,
			// and the list is null at those times too, so no advised helper is dropped here.
			m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Registers a TreeViewPushPinClicked handler. It initializes the connection on first use,
        /// advises one new sink for this handler alone, and records the sink with its cookie.
        /// Adding the same delegate twice creates two sinks, and the handler is called once per
        /// sink.
        /// </summary>
        public void add_TreeViewPushPinClicked(_DPVExplorerEvents_TreeViewPushPinClickedEventHandler handler)
        {
            // Locking on the provider itself serializes this call with Init and with every other
            // add_ and remove_ method, so the two shared fields are never seen half updated.
            lock(this)
            {
                // A null connection point means either no handler was ever added or the last one
                // was removed and the point released; in both cases Init must rebuild the
                // connection point and the list.
                if (m_ConnectionPoint == null)
                    Init();
                // Each handler gets its own helper object, so each one is advised, and later
                // unadvised, independently of every other handler on this provider.
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Advise hands the helper to the COM source and returns the cookie that identifies
                // this connection. If it throws, the helper is never added to the list and the
                // exception leaves the lock.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is the only way to undo this registration; the matching remove_
                // method passes it to Unadvise.
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the TreeViewPushPinClicked field is set on this helper, which is how
                // remove_TreeViewPushPinClicked tells its own helpers apart from those added for
                // other events.
                tempSinkHelper.m_TreeViewPushPinClickedDelegate = handler;
                // Keeping the helper in the shared list keeps it reachable and lets the remove_
                // methods find it by delegate.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one TreeViewPushPinClicked handler. Trace with handlers A then B: removing A
		/// sees a count of 2, removes index 0, unadvises A's cookie and keeps the connection.
		/// Removing B then sees a count of 1, so it also releases the connection point and clears
		/// both fields.
		/// </summary>
		public void remove_TreeViewPushPinClicked(_DPVExplorerEvents_TreeViewPushPinClickedEventHandler handler)
		{
			// Same lock as the add_ methods, so an add_ call cannot slip in between the removal
			// and the release of the connection point.
			lock(this)
			{
				// No list means nothing has been added since construction or since the last
				// release, so removing is a silent no-op, including for a handler that was never
				// added.
				if (m_aEventSinkHelpers == null) return;
				// Captured before the loop. The loop ends right after its single RemoveAt, so the
				// shrinking list never disagrees with this bound while it is still in use; the
				// value is also read afterwards to detect the last entry.
				int aCount = m_aEventSinkHelpers.Count;
				// Linear scan from the oldest helper, so with duplicates the earliest registration
				// of an equal handler is the one removed.
				for(int i=0; i < aCount; i++)
				{
					// The list is untyped, so each entry is cast back; only sink helpers are ever
					// added to it.
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					// Helpers added for other events leave this field unset, so the null test
					// together with Equals skips them. Delegate equality compares target and
					// method, so a new delegate wrapping the same instance method still matches. A
					// null handler never matches anything.
					if (tempSinkHelper.m_TreeViewPushPinClickedDelegate != null && tempSinkHelper.m_TreeViewPushPinClickedDelegate.Equals(handler) == true)
					{
						// Removed before Unadvise, so even if Unadvise throws, the helper is
						// already gone from the list.
						m_aEventSinkHelpers.RemoveAt(i);
						// Disconnects only this helper's cookie; other handlers, for this event or
						// any other, stay advised on the same connection point.
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count was taken before RemoveAt, so 1 means this was the only helper
						// on the whole provider and the list is now empty.
						if (aCount == 1)
						{
                            // Releases the runtime wrapper's reference to the connection point
                            // once no sink uses it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							// Setting the point to null is the signal the add_ methods use to run
							// Init again on the next registration.
							m_ConnectionPoint = null;
							// Cleared together with the point, so the guard at the top of every
							// remove_ method turns later removals into no-ops until a new add_
							// call.
							m_aEventSinkHelpers = null;
						}
						// Stops after the first match, so a handler added twice must be removed
						// twice to be fully detached.
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a DBError handler through its own advised sink. The connection is created on
        /// demand, and the DBError delegate field is the only one this method sets on the helper.
        /// </summary>
        public void add_DBError(_DPVExplorerEvents_DBErrorEventHandler handler)
        {
            lock(this)
            {
                // Same lazy test as every add_ method: any event's first registration brings up
                // the shared connection, whichever event it is for.
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // One Advise per registration, so a source with many handlers holds one connection
                // per handler rather than one shared sink.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_DBErrorDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the earliest DBError helper whose delegate equals the handler. It unadvises
		/// that helper's cookie and tears down the connection only when no helper of any event
		/// remains.
		/// </summary>
		public void remove_DBError(_DPVExplorerEvents_DBErrorEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					// Both the null check and Equals are needed: helpers registered for other
					// events have this field unset, and the handler must match by target and
					// method.
					if (tempSinkHelper.m_DBErrorDelegate != null && tempSinkHelper.m_DBErrorDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// This is a provider-wide count, not a DBError count, so the connection
						// survives while handlers for other events are still registered.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a DBAfterAddItem handler. It runs Init if the connection point is absent,
        /// advises a new helper, then stores the cookie and delegate on it before appending it.
        /// </summary>
        public void add_DBAfterAddItem(_DPVExplorerEvents_DBAfterAddItemEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // The sink is advised first and only afterwards given its cookie and delegate, all
                // inside the lock.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_DBAfterAddItemDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one DBAfterAddItem registration. If the handler is not found the loop just runs
		/// out and nothing changes; the connection is released only when the removed helper was the
		/// provider's last.
		/// </summary>
		public void remove_DBAfterAddItem(_DPVExplorerEvents_DBAfterAddItemEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_DBAfterAddItemDelegate != null && tempSinkHelper.m_DBAfterAddItemDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// Unadvise uses the cookie saved at registration, so the helper's cookie
						// must not be changed after the add_ call.
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a TreeViewDropFile handler. The steps match the other add_ methods: lazy Init
        /// under the lock, Advise a dedicated helper, keep its cookie, set the TreeViewDropFile
        /// delegate, append to the shared list.
        /// </summary>
        public void add_TreeViewDropFile(_DPVExplorerEvents_TreeViewDropFileEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_TreeViewDropFileDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Detaches the first matching TreeViewDropFile handler. With three helpers of any events
		/// registered, removing one leaves two and keeps the connection; only a removal that starts
		/// from a count of 1 releases it.
		/// </summary>
		public void remove_TreeViewDropFile(_DPVExplorerEvents_TreeViewDropFileEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_TreeViewDropFileDelegate != null && tempSinkHelper.m_TreeViewDropFileDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// For example, with a single TreeViewDropFile handler the count read
						// earlier is 1, so this branch frees the connection point and the next
						// add_ call of any event runs Init again.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a PaneHeightChanged handler on its own helper. Because each registration is
        /// separate, the same delegate added again gets a second cookie and fires twice.
        /// </summary>
        public void add_PaneHeightChanged(_DPVExplorerEvents_PaneHeightChangedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // The out cookie is copied onto the helper right after this call; the helper
                // carries no other identification for removal.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PaneHeightChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one PaneHeightChanged handler by delegate equality. The scan covers helpers
		/// of every event but matches only those whose PaneHeightChanged field is set.
		/// </summary>
		public void remove_PaneHeightChanged(_DPVExplorerEvents_PaneHeightChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_PaneHeightChangedDelegate != null && tempSinkHelper.m_PaneHeightChangedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            // Drops the reference to the connection point only after the last
                            // helper has been unadvised, so no live sink is left on a released
                            // point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a TreeViewDropDown handler. A new connection is looked up only when none is
        /// held; otherwise the existing point is reused and only a new helper is advised.
        /// </summary>
        public void add_TreeViewDropDown(_DPVExplorerEvents_TreeViewDropDownEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored after Advise returns; the helper is appended only once both cookie and
                // delegate are set.
                tempSinkHelper.m_TreeViewDropDownDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the oldest TreeViewDropDown registration equal to the handler, unadvising it by
		/// cookie; calling this with no list present returns at once.
		/// </summary>
		public void remove_TreeViewDropDown(_DPVExplorerEvents_TreeViewDropDownEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_TreeViewDropDownDelegate != null && tempSinkHelper.m_TreeViewDropDownDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count includes helpers for all events, so this is true only when the
						// whole provider is down to this one registration.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeWebNavigate handler. The call is serialized by the provider lock,
        /// creates the connection if needed, and adds exactly one advised helper to the list.
        /// </summary>
        public void add_BeforeWebNavigate(_DPVExplorerEvents_BeforeWebNavigateEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Any failure here propagates to the caller; the list is left as it was because
                // the append comes later.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeWebNavigateDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one BeforeWebNavigate handler. Only the first equal delegate is removed per
		/// call, and a handler added via another event's add_ method is never matched here.
		/// </summary>
		public void remove_BeforeWebNavigate(_DPVExplorerEvents_BeforeWebNavigateEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeWebNavigateDelegate != null && tempSinkHelper.m_BeforeWebNavigateDelegate.Equals(handler) == true)
					{
						// Removal by index is used because the loop already holds the position of
						// the matching helper.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterTreeViewTabChange handler by advising a dedicated helper on the shared
        /// connection point, creating that point first if it is null.
        /// </summary>
        public void add_AfterTreeViewTabChange(_DPVExplorerEvents_AfterTreeViewTabChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field is the helper's link back to the caller; the other remove_ methods
                // test their own fields and pass over this helper.
                tempSinkHelper.m_AfterTreeViewTabChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest AfterTreeViewTabChange registration equal to the handler and
		/// releases the connection point if no other helper of any event remains.
		/// </summary>
		public void remove_AfterTreeViewTabChange(_DPVExplorerEvents_AfterTreeViewTabChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterTreeViewTabChangeDelegate != null && tempSinkHelper.m_AfterTreeViewTabChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Since aCount was read before the removal, a starting count of 2 leaves
						// the connection alive here, and a starting count of 1 releases it.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeTreeViewTabChange handler. Its helper is advised before being
        /// recorded, and its cookie is kept so the matching remove_ method can disconnect exactly
        /// this sink.
        /// </summary>
        public void add_BeforeTreeViewTabChange(_DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Each call yields a distinct cookie for the new helper, which is what lets two
                // equal delegates be unadvised one at a time.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeTreeViewTabChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one BeforeTreeViewTabChange handler. Scanning stops at the first match, so
		/// duplicates need one call each, and an unknown handler leaves everything untouched.
		/// </summary>
		public void remove_BeforeTreeViewTabChange(_DPVExplorerEvents_BeforeTreeViewTabChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeTreeViewTabChangeDelegate != null && tempSinkHelper.m_BeforeTreeViewTabChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The release happens inside the same lock that add_ methods take, so no
						// add_ call can be advising on the point while it is freed.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterResultsTabChange handler. The lazy Init means constructing the
        /// provider alone never touches the connection point; the first subscription does.
        /// </summary>
        public void add_AfterResultsTabChange(_DPVExplorerEvents_AfterResultsTabChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the AfterResultsTabChange field is filled on this helper; the remove_
                // method below relies on that field to find it.
                tempSinkHelper.m_AfterResultsTabChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one AfterResultsTabChange registration, unadvising it by its saved cookie, and
		/// clears the provider's state when this was the final helper.
		/// </summary>
		public void remove_AfterResultsTabChange(_DPVExplorerEvents_AfterResultsTabChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					// Equals compares the stored delegate with the handler by target and method,
					// so an equivalent delegate created later can still detach the original.
					if (tempSinkHelper.m_AfterResultsTabChangeDelegate != null && tempSinkHelper.m_AfterResultsTabChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeResultsTabChange handler via the standard sequence: lock, lazy Init,
        /// Advise a new helper, store cookie and delegate, append.
        /// </summary>
        public void add_BeforeResultsTabChange(_DPVExplorerEvents_BeforeResultsTabChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Advise must follow Init because the connection point field is null until Init
                // assigns it.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeResultsTabChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first BeforeResultsTabChange helper equal to the handler. With no list
		/// present, the method returns before touching the connection point.
		/// </summary>
		public void remove_BeforeResultsTabChange(_DPVExplorerEvents_BeforeResultsTabChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeResultsTabChangeDelegate != null && tempSinkHelper.m_BeforeResultsTabChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            // After this release, both fields return to the state they had just
                            // after construction.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeDisplayResultsPane handler. A fresh helper is advised for every call,
        /// so registrations never share a cookie.
        /// </summary>
        public void add_BeforeDisplayResultsPane(_DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set once here and never reassigned; removal reads this same field when matching
                // the handler.
                tempSinkHelper.m_BeforeDisplayResultsPaneDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Detaches one BeforeDisplayResultsPane handler, scanning from the oldest helper, and
		/// releases the connection when the provider had only this helper left.
		/// </summary>
		public void remove_BeforeDisplayResultsPane(_DPVExplorerEvents_BeforeDisplayResultsPaneEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeDisplayResultsPaneDelegate != null && tempSinkHelper.m_BeforeDisplayResultsPaneDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            // Pairs with the lookup in Init: each connection point obtained there
                            // is released here once the last sink is gone.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an EndDragAndDrop handler on a dedicated advised helper, creating the
        /// connection point first if no handler of any event is registered.
        /// </summary>
        public void add_EndDragAndDrop(_DPVExplorerEvents_EndDragAndDropEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // The helper is advised before it is appended, so an Advise failure leaves no
                // unadvised entry in the list.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_EndDragAndDropDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first EndDragAndDrop registration equal to the handler; entries for other
		/// events have no EndDragAndDrop delegate and are skipped by the null test.
		/// </summary>
		public void remove_EndDragAndDrop(_DPVExplorerEvents_EndDragAndDropEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_EndDragAndDropDelegate != null && tempSinkHelper.m_EndDragAndDropDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: one EndDragAndDrop handler plus one KeyUpEvent handler give a
						// count of 2, so removing the EndDragAndDrop one keeps the connection for
						// the KeyUpEvent sink.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a ToolBarDropDown handler. Like every add_ method it reuses the held
        /// connection point, or runs Init when the point has been released or never obtained.
        /// </summary>
        public void add_ToolBarDropDown(_DPVExplorerEvents_ToolBarDropDownEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this delegate field is assigned on the helper; remove_ToolBarDropDown
                // checks exactly this field.
                tempSinkHelper.m_ToolBarDropDownDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one ToolBarDropDown handler by delegate equality and cookie, returning early
		/// when the list has been cleared.
		/// </summary>
		public void remove_ToolBarDropDown(_DPVExplorerEvents_ToolBarDropDownEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ToolBarDropDownDelegate != null && tempSinkHelper.m_ToolBarDropDownDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// The cookie recorded at add time identifies this sink to the source;
						// removing the list entry alone would not stop its callbacks.
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterLoadDataTableListItems handler. The lock covers the whole sequence, so
        /// Init runs at most once for concurrent first subscribers.
        /// </summary>
        public void add_AfterLoadDataTableListItems(_DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set after the cookie, still inside the lock; the helper becomes visible to
                // remove_ methods only once it is appended.
                tempSinkHelper.m_AfterLoadDataTableListItemsDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the oldest AfterLoadDataTableListItems registration equal to the handler and
		/// releases the connection only if the provider had just that one helper.
		/// </summary>
		public void remove_AfterLoadDataTableListItems(_DPVExplorerEvents_AfterLoadDataTableListItemsEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterLoadDataTableListItemsDelegate != null && tempSinkHelper.m_AfterLoadDataTableListItemsDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Because aCount counts helpers for all events, releasing here depends on
						// the whole provider being empty, not just this event.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeLoadDataTableListItems handler by advising a new helper and recording
        /// its cookie; the connection is looked up lazily.
        /// </summary>
        public void add_BeforeLoadDataTableListItems(_DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // The cookie returned here is stored on the helper and later handed to Unadvise by
                // the matching remove_ method.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeLoadDataTableListItemsDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one BeforeLoadDataTableListItems handler. A handler registered twice leaves
		/// one registration behind after a single call.
		/// </summary>
		public void remove_BeforeLoadDataTableListItems(_DPVExplorerEvents_BeforeLoadDataTableListItemsEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeLoadDataTableListItemsDelegate != null && tempSinkHelper.m_BeforeLoadDataTableListItemsDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: if this helper was one of five, the count was 5 and the
						// connection stays; four helpers remain advised.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a ToolBarCommand handler. Each call appends one helper, so the list grows by
        /// exactly one per successful add_ of any event.
        /// </summary>
        public void add_ToolBarCommand(_DPVExplorerEvents_ToolBarCommandEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper holds the handler strongly while it stays in the list, so the handler
                // lives at least until it is removed.
                tempSinkHelper.m_ToolBarCommandDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first ToolBarCommand helper whose delegate equals the handler, unadvises it,
		/// and on the last removal frees the connection point and the list.
		/// </summary>
		public void remove_ToolBarCommand(_DPVExplorerEvents_ToolBarCommandEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					// A null handler never matches because the stored-delegate check runs first
					// and Equals with null is false.
					if (tempSinkHelper.m_ToolBarCommandDelegate != null && tempSinkHelper.m_ToolBarCommandDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterItemSelectionChangeUMD handler through a newly advised helper; the
        /// connection is created on the first registration of any event.
        /// </summary>
        public void add_AfterItemSelectionChangeUMD(_DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This is the only delegate set on the helper, which keeps the sink tied to this
                // one event's handler.
                tempSinkHelper.m_AfterItemSelectionChangeUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one AfterItemSelectionChangeUMD handler, returning at once when no list
		/// exists and doing nothing if the handler is absent.
		/// </summary>
		public void remove_AfterItemSelectionChangeUMD(_DPVExplorerEvents_AfterItemSelectionChangeUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterItemSelectionChangeUMDDelegate != null && tempSinkHelper.m_AfterItemSelectionChangeUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            // Runs only when the removed helper was the last on the provider,
                            // releasing the point that Init obtained.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemCheckUMD handler. After the lazy Init, the new helper is advised, given
        /// its cookie and delegate, and appended.
        /// </summary>
        public void add_ItemCheckUMD(_DPVExplorerEvents_ItemCheckUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Advise is called under the provider lock, so concurrent add_ calls advise their
                // helpers one after another.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ItemCheckUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one ItemCheckUMD registration by delegate equality; other ItemCheckUMD handlers
		/// and all other events' handlers keep their connections.
		/// </summary>
		public void remove_ItemCheckUMD(_DPVExplorerEvents_ItemCheckUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemCheckUMDDelegate != null && tempSinkHelper.m_ItemCheckUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count from before RemoveAt decides whether the connection point is
						// released.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemCheck handler on its own helper. Separate from ItemCheckUMD: each uses
        /// its own delegate field, so removing one never detaches the other.
        /// </summary>
        public void add_ItemCheck(_DPVExplorerEvents_ItemCheckEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the ItemCheck field is assigned here, which is what keeps
                // remove_ItemCheckUMD from matching this helper.
                tempSinkHelper.m_ItemCheckDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal ItemCheck handler, unadvises its cookie, and clears the
		/// provider when it was the only helper left.
		/// </summary>
		public void remove_ItemCheck(_DPVExplorerEvents_ItemCheckEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemCheckDelegate != null && tempSinkHelper.m_ItemCheckDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// After this branch the next add_ of any event finds a null connection
						// point and calls Init again, replacing the cleared list.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a NodeCheck handler. The helper is advised and its cookie recorded so that
        /// remove_NodeCheck can later disconnect exactly this sink.
        /// </summary>
        public void add_NodeCheck(_DPVExplorerEvents_NodeCheckEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored on a fresh helper per call; two NodeCheck subscriptions with the same
                // delegate mean two helpers and two cookies.
                tempSinkHelper.m_NodeCheckDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one NodeCheck registration, earliest first, and releases the connection when no
		/// helper of any event remains.
		/// </summary>
		public void remove_NodeCheck(_DPVExplorerEvents_NodeCheckEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					// The stored delegate must be non-null and equal to the handler; helpers of
					// other events fail the first test.
					if (tempSinkHelper.m_NodeCheckDelegate != null && tempSinkHelper.m_NodeCheckDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterDBAddParentNode handler. The sequence keeps the list and the
        /// connection point consistent: the helper is appended only after a successful Advise.
        /// </summary>
        public void add_AfterDBAddParentNode(_DPVExplorerEvents_AfterDBAddParentNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned under the lock, so no remove_ call can see this helper before its
                // delegate is set.
                tempSinkHelper.m_AfterDBAddParentNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one AfterDBAddParentNode handler by cookie. A handler that was never added,
		/// or was already removed, leaves the provider unchanged.
		/// </summary>
		public void remove_AfterDBAddParentNode(_DPVExplorerEvents_AfterDBAddParentNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterDBAddParentNodeDelegate != null && tempSinkHelper.m_AfterDBAddParentNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: two AfterDBAddParentNode handlers give a count of 2 on the
						// first removal and 1 on the second; only the second releases the
						// connection.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeDBAddParentNode handler, initializing the connection on demand and
        /// advising a dedicated helper.
        /// </summary>
        public void add_BeforeDBAddParentNode(_DPVExplorerEvents_BeforeDBAddParentNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Every add_ method advises on the same connection point, so all events share one
                // connection point but each handler has its own sink.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeDBAddParentNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first BeforeDBAddParentNode helper equal to the handler and unadvises it,
		/// freeing the connection if it was the last.
		/// </summary>
		public void remove_BeforeDBAddParentNode(_DPVExplorerEvents_BeforeDBAddParentNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeDBAddParentNodeDelegate != null && tempSinkHelper.m_BeforeDBAddParentNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Checked after Unadvise, so the final sink is disconnected before the
						// point is released.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterDBAutoConfig handler. Like every add_ method, it calls Init only while
        /// the connection point is null, so Init never discards advised helpers.
        /// </summary>
        public void add_AfterDBAutoConfig(_DPVExplorerEvents_AfterDBAutoConfigEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper now carries this handler; other remove_ methods skip it because their
                // own delegate fields on it are unset.
                tempSinkHelper.m_AfterDBAutoConfigDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one AfterDBAutoConfig handler by delegate equality and cookie; with no list
		/// present it returns immediately.
		/// </summary>
		public void remove_AfterDBAutoConfig(_DPVExplorerEvents_AfterDBAutoConfigEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterDBAutoConfigDelegate != null && tempSinkHelper.m_AfterDBAutoConfigDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When this condition is false the connection point and the remaining
						// helpers are left untouched.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeDBAutoConfig handler by advising a new helper on the shared connection
        /// point, looking up that point first if needed.
        /// </summary>
        public void add_BeforeDBAutoConfig(_DPVExplorerEvents_BeforeDBAutoConfigEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // Registration through Advise comes before any bookkeeping, so a failed Advise
                // leaves no entry to clean up.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeDBAutoConfigDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest equal BeforeDBAutoConfig registration. Later duplicates stay
		/// advised until removed by further calls.
		/// </summary>
		public void remove_BeforeDBAutoConfig(_DPVExplorerEvents_BeforeDBAutoConfigEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeDBAutoConfigDelegate != null && tempSinkHelper.m_BeforeDBAutoConfigDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// With a count of 1 the list becomes empty, so it is discarded along with
						// the released point.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterDBAddNode handler. The shared state changes only inside the lock:
        /// possibly Init, then one new helper in the list.
        /// </summary>
        public void add_AfterDBAddNode(_DPVExplorerEvents_AfterDBAddNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this delegate is set, so one helper answers to exactly one remove_ method.
                tempSinkHelper.m_AfterDBAddNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one AfterDBAddNode handler, scanning all helpers and matching only those
		/// with an equal AfterDBAddNode delegate.
		/// </summary>
		public void remove_AfterDBAddNode(_DPVExplorerEvents_AfterDBAddNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterDBAddNodeDelegate != null && tempSinkHelper.m_AfterDBAddNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The release branch depends on the provider-wide count read before
						// removal, not on how many AfterDBAddNode handlers existed.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeDBAddNode handler through the same lazy-init, Advise, record and
        /// append sequence as every add_ method.
        /// </summary>
        public void add_BeforeDBAddNode(_DPVExplorerEvents_BeforeDBAddNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                // The cookie obtained here is what Unadvise later needs; it is kept on the helper
                // for the life of the registration.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeforeDBAddNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one BeforeDBAddNode registration equal to the handler and, on the last helper,
		/// frees the connection point and clears the list.
		/// </summary>
		public void remove_BeforeDBAddNode(_DPVExplorerEvents_BeforeDBAddNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeDBAddNodeDelegate != null && tempSinkHelper.m_BeforeDBAddNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: if the list held this helper alone, the count read was 1, so
						// after RemoveAt the list is empty and is nulled below.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a ListViewDragOver handler on a dedicated helper; an existing connection point
        /// is reused and Init runs only when none is held.
        /// </summary>
        public void add_ListViewDragOver(_DPVExplorerEvents_ListViewDragOverEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set after Advise under the same lock that remove_ methods use, so removal always
                // sees a fully set-up helper.
                tempSinkHelper.m_ListViewDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal ListViewDragOver handler, unadvising its cookie and
		/// releasing the connection when it was the provider's last helper.
		/// </summary>
		public void remove_ListViewDragOver(_DPVExplorerEvents_ListViewDragOverEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ListViewDragOverDelegate != null && tempSinkHelper.m_ListViewDragOverDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// False whenever any other helper, of any event, was still in the list
						// before this removal.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterSubItemLabelEdit handler. Its helper is advised on the shared point,
        /// and its cookie is kept for a later Unadvise.
        /// </summary>
        public void add_AfterSubItemLabelEdit(_DPVExplorerEvents_AfterSubItemLabelEditEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field is distinct from the UMD variant's field, so the two events are
                // registered and removed independently.
                tempSinkHelper.m_AfterSubItemLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one AfterSubItemLabelEdit registration by delegate equality; a miss leaves every
		/// helper and the connection unchanged.
		/// </summary>
		public void remove_AfterSubItemLabelEdit(_DPVExplorerEvents_AfterSubItemLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterSubItemLabelEditDelegate != null && tempSinkHelper.m_AfterSubItemLabelEditDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// On the last removal the connection is torn down here, and the next add_
						// call of any event looks it up again through Init.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterSubItemLabelEditUMD handler via a newly advised helper, with the
        /// connection created on first need.
        /// </summary>
        public void add_AfterSubItemLabelEditUMD(_DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Filled only for this event, so remove_AfterSubItemLabelEdit does not match this
                // helper even if the delegates are the same object.
                tempSinkHelper.m_AfterSubItemLabelEditUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one AfterSubItemLabelEditUMD handler, earliest match first, releasing the
		/// connection point when no helper remains.
		/// </summary>
		public void remove_AfterSubItemLabelEditUMD(_DPVExplorerEvents_AfterSubItemLabelEditUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterSubItemLabelEditUMDDelegate != null && tempSinkHelper.m_AfterSubItemLabelEditUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count was captured before removal, so this checks whether the
						// provider had just one helper.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeSubItemLabelEditUMD handler. One Advise per call means one callback
        /// connection per registration.
        /// </summary>
        public void add_BeforeSubItemLabelEditUMD(_DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper becomes reachable through the list only after this assignment and the
                // append that follows.
                tempSinkHelper.m_BeforeSubItemLabelEditUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first BeforeSubItemLabelEditUMD helper equal to the handler, unadvises it,
		/// and clears the state if it was the last.
		/// </summary>
		public void remove_BeforeSubItemLabelEditUMD(_DPVExplorerEvents_BeforeSubItemLabelEditUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeSubItemLabelEditUMDDelegate != null && tempSinkHelper.m_BeforeSubItemLabelEditUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Same last-helper rule as every remove_ method: only a starting count of
						// 1 leads to release.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeSubItemLabelEdit handler on its own advised helper, initializing the
        /// connection point when it is null.
        /// </summary>
        public void add_BeforeSubItemLabelEdit(_DPVExplorerEvents_BeforeSubItemLabelEditEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this field is assigned on the helper, so only remove_BeforeSubItemLabelEdit
                // will pick it out.
                tempSinkHelper.m_BeforeSubItemLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one BeforeSubItemLabelEdit handler by delegate and cookie; no list means
		/// there is nothing to remove.
		/// </summary>
		public void remove_BeforeSubItemLabelEdit(_DPVExplorerEvents_BeforeSubItemLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeSubItemLabelEditDelegate != null && tempSinkHelper.m_BeforeSubItemLabelEditDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: three helpers registered, this one removed, count was 3, so the
						// other two keep the connection.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a TreeViewDragOver handler. Lazy Init, then Advise of a fresh helper,
        /// recording of the cookie and delegate, and append.
        /// </summary>
        public void add_TreeViewDragOver(_DPVExplorerEvents_TreeViewDragOverEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned on the helper just advised; its cookie is already stored on the line
                // above.
                tempSinkHelper.m_TreeViewDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest equal TreeViewDragOver registration and releases the connection
		/// when the provider had only that helper.
		/// </summary>
		public void remove_TreeViewDragOver(_DPVExplorerEvents_TreeViewDragOverEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_TreeViewDragOverDelegate != null && tempSinkHelper.m_TreeViewDragOverDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When false, the remaining helpers keep the same connection point and
						// their cookies stay valid.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemRightClickUMD handler by advising a dedicated helper, with the
        /// connection looked up only if absent.
        /// </summary>
        public void add_ItemRightClickUMD(_DPVExplorerEvents_ItemRightClickUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This delegate alone is set on the helper; the ItemRightClick variant uses a
                // separate field.
                tempSinkHelper.m_ItemRightClickUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one ItemRightClickUMD handler, matching by delegate equality and
		/// disconnecting by the stored cookie.
		/// </summary>
		public void remove_ItemRightClickUMD(_DPVExplorerEvents_ItemRightClickUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemRightClickUMDDelegate != null && tempSinkHelper.m_ItemRightClickUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// If this was the only helper, the block below releases the point and
						// resets the provider to its just-constructed state.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemRightClick handler. The new helper is advised and appended under the
        /// provider lock, after Init if the point was null.
        /// </summary>
        public void add_ItemRightClick(_DPVExplorerEvents_ItemRightClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The cookie and delegate are set on the helper before it joins the list.
                tempSinkHelper.m_ItemRightClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one ItemRightClick registration; other events' helpers are skipped because their
		/// ItemRightClick field is unset.
		/// </summary>
		public void remove_ItemRightClick(_DPVExplorerEvents_ItemRightClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemRightClickDelegate != null && tempSinkHelper.m_ItemRightClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The release decision uses the count of all helpers on the provider, read
						// before RemoveAt.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a NodeRightClick handler through a newly advised helper, bringing the
        /// connection up on first registration.
        /// </summary>
        public void add_NodeRightClick(_DPVExplorerEvents_NodeRightClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored once; remove_NodeRightClick compares against this field to find the
                // helper again.
                tempSinkHelper.m_NodeRightClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal NodeRightClick handler, unadvising it and clearing the
		/// provider when it was the last helper.
		/// </summary>
		public void remove_NodeRightClick(_DPVExplorerEvents_NodeRightClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_NodeRightClickDelegate != null && tempSinkHelper.m_NodeRightClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: one NodeRightClick and one NodeClick handler give a count of 2,
						// so removing the first keeps the connection.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemDblClickUMD handler. Each call advises a separate helper, so equal
        /// delegates added twice are called twice.
        /// </summary>
        public void add_ItemDblClickUMD(_DPVExplorerEvents_ItemDblClickUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Kept separate from the ItemDblClick field, so each event's removal finds only
                // its own helpers.
                tempSinkHelper.m_ItemDblClickUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one ItemDblClickUMD registration, earliest first, and frees the connection once
		/// no helper remains.
		/// </summary>
		public void remove_ItemDblClickUMD(_DPVExplorerEvents_ItemDblClickUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemDblClickUMDDelegate != null && tempSinkHelper.m_ItemDblClickUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only a provider holding just this helper before removal reaches the
						// release.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemClickUMD handler on a dedicated helper; Init runs if no connection
        /// point is currently held.
        /// </summary>
        public void add_ItemClickUMD(_DPVExplorerEvents_ItemClickUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This is the helper's only delegate, assigned after its cookie.
                tempSinkHelper.m_ItemClickUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first ItemClickUMD helper whose delegate equals the handler,
		/// disconnecting it by cookie.
		/// </summary>
		public void remove_ItemClickUMD(_DPVExplorerEvents_ItemClickUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemClickUMDDelegate != null && tempSinkHelper.m_ItemClickUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Release happens only once the list has emptied; otherwise the connection
						// stays for the remaining sinks.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeItemLabelEditUMD handler by the usual lazy-init, Advise and record
        /// sequence.
        /// </summary>
        public void add_BeforeItemLabelEditUMD(_DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set on the helper before it is appended, so it is never listed without its
                // delegate.
                tempSinkHelper.m_BeforeItemLabelEditUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one BeforeItemLabelEditUMD registration by delegate equality; unknown handlers
		/// leave the provider unchanged.
		/// </summary>
		public void remove_BeforeItemLabelEditUMD(_DPVExplorerEvents_BeforeItemLabelEditUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeItemLabelEditUMDDelegate != null && tempSinkHelper.m_BeforeItemLabelEditUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// A count of 1 means this helper was the last one, so the connection point
						// is freed.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterItemLabelEditUMD handler. The connection is created lazily, and each
        /// registration gets its own cookie.
        /// </summary>
        public void add_AfterItemLabelEditUMD(_DPVExplorerEvents_AfterItemLabelEditUMDEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this event's field is set, keeping the helper invisible to the other
                // remove_ methods.
                tempSinkHelper.m_AfterItemLabelEditUMDDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one AfterItemLabelEditUMD handler, scanning from the oldest helper and
		/// stopping at the first match.
		/// </summary>
		public void remove_AfterItemLabelEditUMD(_DPVExplorerEvents_AfterItemLabelEditUMDEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterItemLabelEditUMDDelegate != null && tempSinkHelper.m_AfterItemLabelEditUMDDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: a lone AfterItemLabelEditUMD handler gives a count of 1, so
						// removing it releases the point and clears the list.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a FolderItemAdded handler by advising a new helper on the shared point,
        /// created first if needed.
        /// </summary>
        public void add_FolderItemAdded(_DPVExplorerEvents_FolderItemAddedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The delegate is tied to this helper and its cookie for the whole registration.
                tempSinkHelper.m_FolderItemAddedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest FolderItemAdded registration equal to the handler and releases the
		/// connection when none remain.
		/// </summary>
		public void remove_FolderItemAdded(_DPVExplorerEvents_FolderItemAddedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_FolderItemAddedDelegate != null && tempSinkHelper.m_FolderItemAddedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Evaluated after Unadvise, so the last sink is disconnected before the
						// point goes.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a PaneWidthChanged handler on its own helper, separate from the
        /// PaneHeightChanged registrations.
        /// </summary>
        public void add_PaneWidthChanged(_DPVExplorerEvents_PaneWidthChangedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only PaneWidthChanged is set here, so remove_PaneHeightChanged never matches
                // this helper.
                tempSinkHelper.m_PaneWidthChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one PaneWidthChanged handler by equality and cookie, returning at once if
		/// the list is null.
		/// </summary>
		public void remove_PaneWidthChanged(_DPVExplorerEvents_PaneWidthChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_PaneWidthChangedDelegate != null && tempSinkHelper.m_PaneWidthChangedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Whether to release depends on the count of all helpers, read at the
						// start of the method.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an EndCut handler. Under the lock, the connection is brought up if needed and
        /// one more helper is advised.
        /// </summary>
        public void add_EndCut(_DPVExplorerEvents_EndCutEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned on the freshly advised helper; the matching remove_ method tests
                // exactly this field.
                tempSinkHelper.m_EndCutDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one EndCut registration, first match only, and tears down the connection on the
		/// last helper.
		/// </summary>
		public void remove_EndCut(_DPVExplorerEvents_EndCutEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_EndCutDelegate != null && tempSinkHelper.m_EndCutDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: four helpers with this one removed leave three advised on the
						// same point; nothing is released.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a CutTreeViewNode handler via a dedicated helper advised on the lazily created
        /// connection point.
        /// </summary>
        public void add_CutTreeViewNode(_DPVExplorerEvents_CutTreeViewNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field alone identifies the helper as belonging to CutTreeViewNode.
                tempSinkHelper.m_CutTreeViewNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal CutTreeViewNode handler, unadvising it and releasing the
		/// point if it was the only helper.
		/// </summary>
		public void remove_CutTreeViewNode(_DPVExplorerEvents_CutTreeViewNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_CutTreeViewNodeDelegate != null && tempSinkHelper.m_CutTreeViewNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count was read before removal, so 1 means the list is now empty.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a CutListViewItem handler. Init runs only when the connection point is null,
        /// and each call advises one new helper.
        /// </summary>
        public void add_CutListViewItem(_DPVExplorerEvents_CutListViewItemEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored after the cookie and before the append, inside the lock.
                tempSinkHelper.m_CutListViewItemDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one CutListViewItem registration by delegate equality and releases the
		/// connection once no helper of any event remains.
		/// </summary>
		public void remove_CutListViewItem(_DPVExplorerEvents_CutListViewItemEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_CutListViewItemDelegate != null && tempSinkHelper.m_CutListViewItemDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When false, the connection point stays with the remaining helpers.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeginCut handler on a dedicated helper, bringing the connection point up on
        /// demand.
        /// </summary>
        public void add_BeginCut(_DPVExplorerEvents_BeginCutEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only BeginCut is set, pairing this helper with remove_BeginCut and no other
                // remove_ method.
                tempSinkHelper.m_BeginCutDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one BeginCut handler; duplicates need one call each, and a missing handler
		/// leaves everything intact.
		/// </summary>
		public void remove_BeginCut(_DPVExplorerEvents_BeginCutEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeginCutDelegate != null && tempSinkHelper.m_BeginCutDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only the final helper on the provider triggers the release below.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a PasteTreeViewNode handler by advising a new helper and recording its cookie.
        /// </summary>
        public void add_PasteTreeViewNode(_DPVExplorerEvents_PasteTreeViewNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper carries just this handler, so its callbacks go to this one delegate.
                tempSinkHelper.m_PasteTreeViewNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest PasteTreeViewNode registration equal to the handler, disconnecting
		/// it by cookie.
		/// </summary>
		public void remove_PasteTreeViewNode(_DPVExplorerEvents_PasteTreeViewNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_PasteTreeViewNodeDelegate != null && tempSinkHelper.m_PasteTreeViewNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: with only this helper registered the count is 1, so the point
						// is released and the list cleared.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a PasteListViewItem handler through the usual lock, lazy Init, Advise and
        /// append sequence.
        /// </summary>
        public void add_PasteListViewItem(_DPVExplorerEvents_PasteListViewItemEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned only here; remove_PasteListViewItem compares against this field.
                tempSinkHelper.m_PasteListViewItemDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one PasteListViewItem handler by delegate equality and releases the
		/// connection when it was the last helper.
		/// </summary>
		public void remove_PasteListViewItem(_DPVExplorerEvents_PasteListViewItemEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_PasteListViewItemDelegate != null && tempSinkHelper.m_PasteListViewItemDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Uses the provider-wide count captured before RemoveAt.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a CopyTreeViewNode handler on a dedicated advised helper; the connection is
        /// created on first use.
        /// </summary>
        public void add_CopyTreeViewNode(_DPVExplorerEvents_CopyTreeViewNodeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This helper belongs to CopyTreeViewNode only, since no other delegate field is
                // set on it.
                tempSinkHelper.m_CopyTreeViewNodeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first equal CopyTreeViewNode registration and, if the provider is left
		/// empty, releases its connection.
		/// </summary>
		public void remove_CopyTreeViewNode(_DPVExplorerEvents_CopyTreeViewNodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_CopyTreeViewNodeDelegate != null && tempSinkHelper.m_CopyTreeViewNodeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When other helpers remain, this is false and their connection point
						// stays held.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a CopyListViewItem handler. One helper and one cookie per call, appended after
        /// a successful Advise.
        /// </summary>
        public void add_CopyListViewItem(_DPVExplorerEvents_CopyListViewItemEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set on the helper under the lock before it is added to the list.
                tempSinkHelper.m_CopyListViewItemDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one CopyListViewItem handler, matching by delegate equality and
		/// disconnecting by the saved cookie.
		/// </summary>
		public void remove_CopyListViewItem(_DPVExplorerEvents_CopyListViewItemEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_CopyListViewItemDelegate != null && tempSinkHelper.m_CopyListViewItemDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: two helpers in the list, this one removed: the count was 2, so
						// no release happens.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an EndPaste handler by advising a fresh helper on the shared point, calling
        /// Init when none is held.
        /// </summary>
        public void add_EndPaste(_DPVExplorerEvents_EndPasteEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this event's delegate is placed on the helper.
                tempSinkHelper.m_EndPasteDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest EndPaste registration equal to the handler and clears the provider
		/// if that was its only helper.
		/// </summary>
		public void remove_EndPaste(_DPVExplorerEvents_EndPasteEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_EndPasteDelegate != null && tempSinkHelper.m_EndPasteDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// A starting count of 1 means the whole provider had just this helper.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an EndCopy handler. The same helper-per-handler design applies, so each
        /// registration is advised and unadvised independently.
        /// </summary>
        public void add_EndCopy(_DPVExplorerEvents_EndCopyEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This assignment links the helper to remove_EndCopy's matching test.
                tempSinkHelper.m_EndCopyDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one EndCopy handler, first match only, releasing the connection on the last
		/// helper.
		/// </summary>
		public void remove_EndCopy(_DPVExplorerEvents_EndCopyEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_EndCopyDelegate != null && tempSinkHelper.m_EndCopyDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When true, the block below releases the point, and the next add_ call of
						// any event reinitializes it.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeginPaste handler on a dedicated helper advised on the lazily obtained
        /// connection point.
        /// </summary>
        public void add_BeginPaste(_DPVExplorerEvents_BeginPasteEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored after the cookie; the helper is appended right after.
                tempSinkHelper.m_BeginPasteDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one BeginPaste registration by delegate equality and unadvises its cookie.
		/// </summary>
		public void remove_BeginPaste(_DPVExplorerEvents_BeginPasteEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeginPasteDelegate != null && tempSinkHelper.m_BeginPasteDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: if a BeginCopy helper also exists, the count was 2 and the
						// connection stays.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeginCopy handler by the standard lock, lazy Init, Advise, record and append
        /// steps.
        /// </summary>
        public void add_BeginCopy(_DPVExplorerEvents_BeginCopyEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only BeginCopy is set, so this helper is found only by remove_BeginCopy.
                tempSinkHelper.m_BeginCopyDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal BeginCopy handler and releases the connection point when the
		/// provider had just this helper.
		/// </summary>
		public void remove_BeginCopy(_DPVExplorerEvents_BeginCopyEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeginCopyDelegate != null && tempSinkHelper.m_BeginCopyDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Based on the count of all helpers read before RemoveAt.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a MouseUpEvent handler on its own helper; the connection point is looked up
        /// only if not held.
        /// </summary>
        public void add_MouseUpEvent(_DPVExplorerEvents_MouseUpEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field is the helper's only delegate for callbacks.
                tempSinkHelper.m_MouseUpEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one MouseUpEvent registration, earliest first, and frees the connection once
		/// none remain.
		/// </summary>
		public void remove_MouseUpEvent(_DPVExplorerEvents_MouseUpEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_MouseUpEventDelegate != null && tempSinkHelper.m_MouseUpEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only a provider left with no helpers after this removal releases the
						// point.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a MouseDownEvent handler. Each call advises one more helper, so repeated
        /// subscriptions accumulate.
        /// </summary>
        public void add_MouseDownEvent(_DPVExplorerEvents_MouseDownEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set on the new helper, separate from the MouseUpEvent and MouseMoveEvent fields.
                tempSinkHelper.m_MouseDownEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one MouseDownEvent handler by equality and cookie, returning at once when no
		/// list exists.
		/// </summary>
		public void remove_MouseDownEvent(_DPVExplorerEvents_MouseDownEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_MouseDownEventDelegate != null && tempSinkHelper.m_MouseDownEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: three mouse handlers registered and this one removed; the count
						// was 3, so the connection stays.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a LostFocusEvent handler via a dedicated advised helper, initializing the
        /// connection if needed.
        /// </summary>
        public void add_LostFocusEvent(_DPVExplorerEvents_LostFocusEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This is the only delegate set on the helper.
                tempSinkHelper.m_LostFocusEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest equal LostFocusEvent registration and releases the connection on
		/// the last helper.
		/// </summary>
		public void remove_LostFocusEvent(_DPVExplorerEvents_LostFocusEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_LostFocusEventDelegate != null && tempSinkHelper.m_LostFocusEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count captured before removal decides this.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a MouseMoveEvent handler by advising a new helper and storing its cookie for
        /// removal.
        /// </summary>
        public void add_MouseMoveEvent(_DPVExplorerEvents_MouseMoveEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned under the lock; remove_MouseMoveEvent checks this field.
                tempSinkHelper.m_MouseMoveEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one MouseMoveEvent handler; a missing handler leaves the helpers and the
		/// connection as they were.
		/// </summary>
		public void remove_MouseMoveEvent(_DPVExplorerEvents_MouseMoveEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_MouseMoveEventDelegate != null && tempSinkHelper.m_MouseMoveEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// True only when this helper was the provider's sole registration.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a GotFocusEvent handler on a fresh helper, separate from LostFocusEvent
        /// registrations.
        /// </summary>
        public void add_GotFocusEvent(_DPVExplorerEvents_GotFocusEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this field is filled, so the LostFocusEvent removal never matches this
                // helper.
                tempSinkHelper.m_GotFocusEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one GotFocusEvent registration by delegate equality and cookie.
		/// </summary>
		public void remove_GotFocusEvent(_DPVExplorerEvents_GotFocusEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_GotFocusEventDelegate != null && tempSinkHelper.m_GotFocusEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: a GotFocusEvent and a LostFocusEvent handler give a count of 2;
						// removing either leaves the connection for the other.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a KeyUpEvent handler through the usual lazy Init, Advise and append steps
        /// under the provider lock.
        /// </summary>
        public void add_KeyUpEvent(_DPVExplorerEvents_KeyUpEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set after the cookie, before the helper joins the list.
                tempSinkHelper.m_KeyUpEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal KeyUpEvent handler and releases the connection point when no
		/// helper remains.
		/// </summary>
		public void remove_KeyUpEvent(_DPVExplorerEvents_KeyUpEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_KeyUpEventDelegate != null && tempSinkHelper.m_KeyUpEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When this is false, the remaining helpers keep their cookies on the same
						// point.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a KeyPressEvent handler on a dedicated helper advised on the shared point.
        /// </summary>
        public void add_KeyPressEvent(_DPVExplorerEvents_KeyPressEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This helper answers only to remove_KeyPressEvent.
                tempSinkHelper.m_KeyPressEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest KeyPressEvent registration equal to the handler, unadvising it by
		/// cookie.
		/// </summary>
		public void remove_KeyPressEvent(_DPVExplorerEvents_KeyPressEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_KeyPressEventDelegate != null && tempSinkHelper.m_KeyPressEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// A count of 1 before removal means the list is empty now and is cleared
						// below.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a KeyDownEvent handler. The connection is created on demand, and a new helper
        /// is advised for each call.
        /// </summary>
        public void add_KeyDownEvent(_DPVExplorerEvents_KeyDownEventEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only KeyDownEvent is set, keeping this registration independent of the key-up
                // and key-press ones.
                tempSinkHelper.m_KeyDownEventDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one KeyDownEvent handler by equality and cookie, doing nothing when the list
		/// is null.
		/// </summary>
		public void remove_KeyDownEvent(_DPVExplorerEvents_KeyDownEventEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_KeyDownEventDelegate != null && tempSinkHelper.m_KeyDownEventDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: a single KeyDownEvent handler gives a count of 1, so removing
						// it releases the connection point.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a NodeDeleted handler by advising a dedicated helper, with Init run only if
        /// the point is null.
        /// </summary>
        public void add_NodeDeleted(_DPVExplorerEvents_NodeDeletedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned on the helper just advised.
                tempSinkHelper.m_NodeDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first NodeDeleted registration equal to the handler and frees the connection
		/// if it was the last helper.
		/// </summary>
		public void remove_NodeDeleted(_DPVExplorerEvents_NodeDeletedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_NodeDeletedDelegate != null && tempSinkHelper.m_NodeDeletedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The provider-wide count read at the start decides the release.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a NodeAdded handler on its own helper, looked up and advised under the lock.
        /// </summary>
        public void add_NodeAdded(_DPVExplorerEvents_NodeAddedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field, and no other, is set on the helper.
                tempSinkHelper.m_NodeAddedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one NodeAdded handler; duplicates are removed one per call, oldest first.
		/// </summary>
		public void remove_NodeAdded(_DPVExplorerEvents_NodeAddedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_NodeAddedDelegate != null && tempSinkHelper.m_NodeAddedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only the last helper on the provider leads into the release below.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemAdded handler by the standard sequence, advising one new helper per
        /// call.
        /// </summary>
        public void add_ItemAdded(_DPVExplorerEvents_ItemAddedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set here so remove_ItemAdded can find this helper by equality later.
                tempSinkHelper.m_ItemAddedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest equal ItemAdded registration and releases the connection when no
		/// helper remains.
		/// </summary>
		public void remove_ItemAdded(_DPVExplorerEvents_ItemAddedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemAddedDelegate != null && tempSinkHelper.m_ItemAddedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: ItemAdded and ItemDeleted handlers both registered give a count
						// of 2, so the point stays.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemDeleted handler on a dedicated advised helper, creating the connection
        /// point first if needed.
        /// </summary>
        public void add_ItemDeleted(_DPVExplorerEvents_ItemDeletedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper's only delegate; its cookie is already stored.
                tempSinkHelper.m_ItemDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one ItemDeleted handler by delegate equality and cookie.
		/// </summary>
		public void remove_ItemDeleted(_DPVExplorerEvents_ItemDeletedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemDeletedDelegate != null && tempSinkHelper.m_ItemDeletedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// True only if the provider held just this helper before removal.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a Collapsing handler. Separate from the Collapse event, with its own field and
        /// its own helpers.
        /// </summary>
        public void add_Collapsing(_DPVExplorerEvents_CollapsingEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only Collapsing is set, so remove_Collapse does not match this helper.
                tempSinkHelper.m_CollapsingDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first Collapsing registration equal to the handler and releases the point on
		/// the last helper.
		/// </summary>
		public void remove_Collapsing(_DPVExplorerEvents_CollapsingEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_CollapsingDelegate != null && tempSinkHelper.m_CollapsingDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Decided by the count of all helpers read before RemoveAt.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an Expanding handler on a dedicated helper, separate from registrations for
        /// the Expand event.
        /// </summary>
        public void add_Expanding(_DPVExplorerEvents_ExpandingEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field links the helper to remove_Expanding alone.
                tempSinkHelper.m_ExpandingDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one Expanding handler, earliest match first, unadvising its cookie.
		/// </summary>
		public void remove_Expanding(_DPVExplorerEvents_ExpandingEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ExpandingDelegate != null && tempSinkHelper.m_ExpandingDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: one Expanding and one Expand handler give a count of 2, so this
						// removal keeps the connection.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a Display handler by advising a new helper on the lazily obtained point.
        /// </summary>
        public void add_Display(_DPVExplorerEvents_DisplayEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set on the helper before it is added to the list.
                tempSinkHelper.m_DisplayDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one Display registration by equality and releases the connection if it was the
		/// provider's last helper.
		/// </summary>
		public void remove_Display(_DPVExplorerEvents_DisplayEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_DisplayDelegate != null && tempSinkHelper.m_DisplayDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// False while any helper of any other event is still registered.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterNodeLabelEdit handler through the standard lock, lazy Init, Advise and
        /// append steps.
        /// </summary>
        public void add_AfterNodeLabelEdit(_DPVExplorerEvents_AfterNodeLabelEditEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only AfterNodeLabelEdit is set; the item variant uses a separate field.
                tempSinkHelper.m_AfterNodeLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal AfterNodeLabelEdit handler and clears the provider when it
		/// was the only helper.
		/// </summary>
		public void remove_AfterNodeLabelEdit(_DPVExplorerEvents_AfterNodeLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterNodeLabelEditDelegate != null && tempSinkHelper.m_AfterNodeLabelEditDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count from before RemoveAt decides whether the connection is
						// released.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterItemLabelEdit handler on a dedicated helper, separate from the UMD and
        /// node variants.
        /// </summary>
        public void add_AfterItemLabelEdit(_DPVExplorerEvents_AfterItemLabelEditEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This is the field remove_AfterItemLabelEdit tests.
                tempSinkHelper.m_AfterItemLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one AfterItemLabelEdit registration by delegate equality and cookie.
		/// </summary>
		public void remove_AfterItemLabelEdit(_DPVExplorerEvents_AfterItemLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterItemLabelEditDelegate != null && tempSinkHelper.m_AfterItemLabelEditDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: this helper alone in the list gives a count of 1, so the point
						// is released and the list cleared.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeItemLabelEdit handler by advising a new helper and recording its
        /// cookie.
        /// </summary>
        public void add_BeforeItemLabelEdit(_DPVExplorerEvents_BeforeItemLabelEditEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this delegate is set on the helper.
                tempSinkHelper.m_BeforeItemLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the earliest equal BeforeItemLabelEdit handler and frees the connection once
		/// no helper remains.
		/// </summary>
		public void remove_BeforeItemLabelEdit(_DPVExplorerEvents_BeforeItemLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeItemLabelEditDelegate != null && tempSinkHelper.m_BeforeItemLabelEditDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The release depends on the count of all helpers on the provider.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeNodeLabelEdit handler on a dedicated helper, with the connection
        /// created on first need.
        /// </summary>
        public void add_BeforeNodeLabelEdit(_DPVExplorerEvents_BeforeNodeLabelEditEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set on this helper so only remove_BeforeNodeLabelEdit matches it.
                tempSinkHelper.m_BeforeNodeLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one BeforeNodeLabelEdit registration; a handler not found leaves everything
		/// unchanged.
		/// </summary>
		public void remove_BeforeNodeLabelEdit(_DPVExplorerEvents_BeforeNodeLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeNodeLabelEditDelegate != null && tempSinkHelper.m_BeforeNodeLabelEditDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only when this was the last helper does the block below run.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterItemSelectionChange handler, separate from the UMD variant's
        /// registrations.
        /// </summary>
        public void add_AfterItemSelectionChange(_DPVExplorerEvents_AfterItemSelectionChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field differs from the UMD field, so the two remove_ methods never
                // cross-match.
                tempSinkHelper.m_AfterItemSelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal AfterItemSelectionChange handler, disconnecting it by
		/// cookie.
		/// </summary>
		public void remove_AfterItemSelectionChange(_DPVExplorerEvents_AfterItemSelectionChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterItemSelectionChangeDelegate != null && tempSinkHelper.m_AfterItemSelectionChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: with this and an AfterNodeSelectionChange helper registered,
						// the count was 2 and nothing is released.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an AfterNodeSelectionChange handler by advising a dedicated helper on the
        /// shared point.
        /// </summary>
        public void add_AfterNodeSelectionChange(_DPVExplorerEvents_AfterNodeSelectionChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this delegate is stored on the helper.
                tempSinkHelper.m_AfterNodeSelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one AfterNodeSelectionChange registration and releases the connection if no
		/// helper remains.
		/// </summary>
		public void remove_AfterNodeSelectionChange(_DPVExplorerEvents_AfterNodeSelectionChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_AfterNodeSelectionChangeDelegate != null && tempSinkHelper.m_AfterNodeSelectionChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Read before removal, so 1 means the list is now empty.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeItemSelectionChange handler through the standard lazy Init, Advise and
        /// append steps.
        /// </summary>
        public void add_BeforeItemSelectionChange(_DPVExplorerEvents_BeforeItemSelectionChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set after the cookie, so the helper is complete when appended.
                tempSinkHelper.m_BeforeItemSelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one BeforeItemSelectionChange handler by equality, oldest registration
		/// first.
		/// </summary>
		public void remove_BeforeItemSelectionChange(_DPVExplorerEvents_BeforeItemSelectionChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeItemSelectionChangeDelegate != null && tempSinkHelper.m_BeforeItemSelectionChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// When false, the remaining helpers keep the connection point.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a BeforeNodeSelectionChange handler on its own advised helper.
        /// </summary>
        public void add_BeforeNodeSelectionChange(_DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field ties the helper to remove_BeforeNodeSelectionChange.
                tempSinkHelper.m_BeforeNodeSelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the first equal BeforeNodeSelectionChange registration and clears the provider
		/// if it was the last helper.
		/// </summary>
		public void remove_BeforeNodeSelectionChange(_DPVExplorerEvents_BeforeNodeSelectionChangeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_BeforeNodeSelectionChangeDelegate != null && tempSinkHelper.m_BeforeNodeSelectionChangeDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: five helpers with this one removed; the count was 5, so four
						// stay advised.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a ColumnClick handler by advising a new helper, creating the connection point
        /// when none is held.
        /// </summary>
        public void add_ColumnClick(_DPVExplorerEvents_ColumnClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper's only delegate field is set here.
                tempSinkHelper.m_ColumnClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one ColumnClick handler by delegate equality and cookie.
		/// </summary>
		public void remove_ColumnClick(_DPVExplorerEvents_ColumnClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ColumnClickDelegate != null && tempSinkHelper.m_ColumnClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only the provider's final helper triggers the release.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a NodeDblClick handler on a dedicated helper under the provider lock.
        /// </summary>
        public void add_NodeDblClick(_DPVExplorerEvents_NodeDblClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only NodeDblClick is set, so the ItemDblClick removal skips this helper.
                tempSinkHelper.m_NodeDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes the earliest equal NodeDblClick registration and frees the connection when none
		/// remain.
		/// </summary>
		public void remove_NodeDblClick(_DPVExplorerEvents_NodeDblClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_NodeDblClickDelegate != null && tempSinkHelper.m_NodeDblClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The count from before RemoveAt decides this.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemDblClick handler, separate from the ItemDblClickUMD registrations.
        /// </summary>
        public void add_ItemDblClick(_DPVExplorerEvents_ItemDblClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Set on the new helper after its cookie.
                tempSinkHelper.m_ItemDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters one ItemDblClick handler, first match only.
		/// </summary>
		public void remove_ItemDblClick(_DPVExplorerEvents_ItemDblClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemDblClickDelegate != null && tempSinkHelper.m_ItemDblClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: ItemDblClick and ItemDblClickUMD helpers both present give a
						// count of 2, so the connection stays.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an ItemClick handler by advising a fresh helper on the shared point.
        /// </summary>
        public void add_ItemClick(_DPVExplorerEvents_ItemClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field pairs the helper with remove_ItemClick.
                tempSinkHelper.m_ItemClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one ItemClick registration by equality and cookie, releasing the connection on
		/// the last helper.
		/// </summary>
		public void remove_ItemClick(_DPVExplorerEvents_ItemClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ItemClickDelegate != null && tempSinkHelper.m_ItemClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// True only when this was the provider's only helper.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a NodeClick handler on a dedicated helper, initializing the connection when
        /// needed.
        /// </summary>
        public void add_NodeClick(_DPVExplorerEvents_NodeClickEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only NodeClick is stored on this helper.
                tempSinkHelper.m_NodeClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the first equal NodeClick handler and clears the provider if it was the
		/// last.
		/// </summary>
		public void remove_NodeClick(_DPVExplorerEvents_NodeClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_NodeClickDelegate != null && tempSinkHelper.m_NodeClickDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// The release depends on the provider-wide count read at the start.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers an Expand handler, separate from Expanding, on its own advised helper.
        /// </summary>
        public void add_Expand(_DPVExplorerEvents_ExpandEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // This field is what remove_Expand matches against.
                tempSinkHelper.m_ExpandDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Removes one Expand registration by delegate equality and unadvises its cookie.
		/// </summary>
		public void remove_Expand(_DPVExplorerEvents_ExpandEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_ExpandDelegate != null && tempSinkHelper.m_ExpandDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Example: a lone Expand helper gives a count of 1, so the point is
						// released and the next add_ runs Init.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Registers a Collapse handler by advising a new helper, separate from the Collapsing
        /// registrations.
        /// </summary>
        public void add_Collapse(_DPVExplorerEvents_CollapseEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DPVExplorerEvents_SinkHelper tempSinkHelper = new _DPVExplorerEvents_SinkHelper();
                int tempCookie; 
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only Collapse is set on this helper.
                tempSinkHelper.m_CollapseDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
		/// <summary>
		/// Unregisters the earliest equal Collapse handler and releases the connection when no
		/// helper remains.
		/// </summary>
		public void remove_Collapse(_DPVExplorerEvents_CollapseEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int aCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < aCount; i++)
				{
					_DPVExplorerEvents_SinkHelper tempSinkHelper = (_DPVExplorerEvents_SinkHelper)(m_aEventSinkHelpers[i]);
					if (tempSinkHelper.m_CollapseDelegate != null && tempSinkHelper.m_CollapseDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// Only the last helper on the provider leads to the release below.
						if (aCount == 1)
						{
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

        /// <summary>
        /// Takes the event source as a plain object and keeps it as a connection-point container;
        /// no connection point is looked up until the first add_ call.
        /// </summary>
        public _DPVExplorerEvents_EventProvider(Object connectionPointContainer)
        {
            // Fails with an invalid cast if the object does not implement the container interface.
            // A null argument passes the cast and only fails later, when Init calls
            // FindConnectionPoint.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
        }
        /// <summary>
        /// Runs the type's Finalize method on demand, then tells the runtime not to finalize this
        /// instance again.
        /// </summary>
        public void Dispose()
        {
            // Finalize is non-public, so it is found by reflection with NonPublic and Instance
            // flags and invoked with no arguments on this instance.
            GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Called after the explicit Finalize so the garbage collector does not run the same
            // cleanup a second time.
            GC.SuppressFinalize(this);
        }
    }
}
