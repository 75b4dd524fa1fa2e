/*
 * Connects managed delegates to a COM connection point, so .NET code can subscribe to the events
 * that the component behind the container object raises. The constructor only stores the
 * container. The first add_ call runs Init, which finds the connection point and creates the list
 * of sink helpers. Each add_ call advises a fresh sink helper that carries one delegate and keeps
 * its cookie. The matching remove_ call finds the first helper holding an equal delegate,
 * unadvises it, and releases the connection point once the list becomes empty. Every add_ and
 * remove_ method locks on this instance and shares the connection point and the helper list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BrataLio
{
	internal sealed partial class _DGIE_VideoActiveXEvents_EventProvider : _DGIE_VideoActiveXEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared here. Init asks it for the connection
		/// point, so Init can run again after a full teardown.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds the advised sink helpers in subscription order, for every event type. It is null
		/// before the first successful Init and again after the last helper is removed, which is
		/// why each remove_ tests it for null before scanning.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no connection is open, and every add_ uses that test to decide whether Init
		/// must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the event interface whose ID is built from the byte array
		/// below, then starts an empty helper list. Callers run it under the lock and only while
		/// m_ConnectionPoint is null, and at that moment the list is also null, so no helpers are
		/// discarded.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The interface ID is rebuilt on every Init call and passed by reference because
			// FindConnectionPoint's signature requires it.
			Guid riid = new Guid(new byte[]
			{
				107,
				117,
				247,
				231,
				135,
				202,
				39,
				72,
				139,
				142,
				108,
				133,
				248,
				221,
				25,
				193
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			// The field is assigned only after the lookup returns. If FindConnectionPoint throws,
			// the field stays null and the list is never created, so the next add_ call simply
			// tries again.
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes a handler to OnGIELButtonUp. Each call advises a separate sink, so adding the
		/// same handler twice produces two helpers with two cookies, and the handler must then be
		/// removed twice.
		/// </summary>
		public void add_OnGIELButtonUp(_DGIE_VideoActiveXEvents_OnGIELButtonUpEventHandler handler)
		{
			// This is the same monitor every add_ and remove_ method takes, so Init, Advise and
			// list changes from different threads never interleave.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up lazily: when the first handler of any event
				// arrives, and again after the last handler has been removed and the connection
				// released.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				// The helper itself is handed to the connection point as the sink, and the
				// returned cookie identifies this one subscription. If Advise throws, the helper
				// is never stored and the finally block still releases the lock.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie stays with the helper because remove_ needs it to Unadvise exactly
				// this sink.
				sinkHelper.m_dwCookie = cookie;
				// Only this delegate field is set on the new helper, and it is the field
				// remove_OnGIELButtonUp uses to find the helper later.
				sinkHelper.m_OnGIELButtonUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes the first helper whose button-up delegate equals handler under delegate
		/// equality, meaning the same target and method. A handler that was never added, or a null
		/// handler, matches nothing and leaves everything unchanged.
		/// </summary>
		public void remove_OnGIELButtonUp(_DGIE_VideoActiveXEvents_OnGIELButtonUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means either no Init has succeeded yet or the last helper was
				// removed and the connection released. In both cases there is nothing to unadvise.
				if (this.m_aEventSinkHelpers != null)
				{
					// Count is read once. The loop never continues after its single removal, so
					// the captured value is the true length for every index it visits.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Helpers made by other add_ methods have this field null and are
							// passed over, which lets one list hold helpers for every event type.
							if (sinkHelper.m_OnGIELButtonUpDelegate != null && sinkHelper.m_OnGIELButtonUpDelegate.Equals(handler))
							{
								// For example, with three helpers and a match at index 1, the
								// helper is taken out of the list, its cookie is unadvised, and
								// because count was 3 the connection stays open for the other two.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count is the length before RemoveAt, so a count of 1 means the
								// list is now empty. Releasing the connection point and nulling
								// both fields makes the next add_ call run Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Only the first match is removed, even when the same handler
								// appears in several helpers.
								break;
							}
							index++;
							// Reaching the end without a match leaves both the list and the
							// connection point untouched.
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same subscription steps as add_OnGIELButtonUp but fills the button-down
		/// delegate field. A new helper and cookie are created even when helpers for other events
		/// already exist.
		/// </summary>
		public void add_OnGIELButtonDown(_DGIE_VideoActiveXEvents_OnGIELButtonDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGIELButtonDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnGIELButtonDown subscription. Helpers for button-up or any other event
		/// share the list but are skipped because their button-down field is null.
		/// </summary>
		public void remove_OnGIELButtonDown(_DGIE_VideoActiveXEvents_OnGIELButtonDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGIELButtonDownDelegate != null && sinkHelper.m_OnGIELButtonDownDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Releasing here closes the connection for every event. It happens
								// only when this helper was the sole entry in the list, so no
								// other event's subscription is cut off.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXOpenVideoRealPlayResult. If this is the first subscription of
		/// any kind, Init runs before Advise, so a failing Init means Advise is never reached and
		/// no helper is created.
		/// </summary>
		public void add_OnGARRABEXOpenVideoRealPlayResult(_DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				// Every event type is advised on the same connection point. What tells this
				// subscription apart is only which delegate field its helper carries.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXOpenVideoRealPlayResultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXOpenVideoRealPlayResult by a linear scan over the helpers of
		/// all events, starting with the oldest subscription.
		/// </summary>
		public void remove_OnGARRABEXOpenVideoRealPlayResult(_DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXOpenVideoRealPlayResultDelegate != null && sinkHelper.m_OnGARRABEXOpenVideoRealPlayResultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								// Uses the cookie stored when this helper was advised. The helper
								// has already left the list, so a later remove_ call will not find
								// it again even if Unadvise throws.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXCommandOperateResult. The lock is taken before the null test on
		/// m_ConnectionPoint, so two first subscriptions on different threads cannot both run Init.
		/// </summary>
		public void add_OnGARRABEXCommandOperateResult(_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXCommandOperateResultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXCommandOperateResult. Matching is by delegate equality, so a
		/// newly created delegate for the same method and target still finds the stored helper.
		/// </summary>
		public void remove_OnGARRABEXCommandOperateResult(_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					// Covers a list that Init created but no Advise ever filled, for example after
					// Advise threw on the first add_ call. Here the method does nothing.
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXCommandOperateResultDelegate != null && sinkHelper.m_OnGARRABEXCommandOperateResultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXCommandOperateDevOffLine. The helper joins the list only after
		/// Advise returns and its cookie is stored, so every listed helper carries a cookie that
		/// can be unadvised.
		/// </summary>
		public void add_OnGARRABEXCommandOperateDevOffLine(_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXCommandOperateDevOffLineDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXCommandOperateDevOffLine. If this helper is the only one in
		/// the list, count is 1, so after Unadvise the connection point is released and the list
		/// dropped, and a later add_ for any event starts again from Init.
		/// </summary>
		public void remove_OnGARRABEXCommandOperateDevOffLine(_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXCommandOperateDevOffLineDelegate != null && sinkHelper.m_OnGARRABEXCommandOperateDevOffLineDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXCommandOperateUserOffLine. The lock is released in finally, so
		/// an exception from Init or Advise does not leave other threads blocked on this instance.
		/// </summary>
		public void add_OnGARRABEXCommandOperateUserOffLine(_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXCommandOperateUserOffLineDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXCommandOperateUserOffLine. When the list holds helpers for
		/// other events only, the loop visits each index once and exits when index reaches count,
		/// changing nothing.
		/// </summary>
		public void remove_OnGARRABEXCommandOperateUserOffLine(_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXCommandOperateUserOffLineDelegate != null && sinkHelper.m_OnGARRABEXCommandOperateUserOffLineDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXVideoeExchangeResult. Nothing here limits how many helpers the
		/// list holds, and each keeps its own advise on the connection point until it is removed.
		/// </summary>
		public void add_OnGARRABEXVideoeExchangeResult(_DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXVideoeExchangeResultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXVideoeExchangeResult. On teardown, ReleaseComObject drops
		/// the runtime wrapper's reference to the connection point, while the container reference
		/// is kept for a later Init.
		/// </summary>
		public void remove_OnGARRABEXVideoeExchangeResult(_DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXVideoeExchangeResultDelegate != null && sinkHelper.m_OnGARRABEXVideoeExchangeResultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXDeviceUpgradeResult in the same order as the other add_ methods:
		/// Init if needed, Advise, store the cookie, store the delegate, append to the list.
		/// </summary>
		public void add_OnGARRABEXDeviceUpgradeResult(_DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXDeviceUpgradeResultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXDeviceUpgradeResult. After a teardown has nulled the list,
		/// this returns at the null check without touching the released connection point.
		/// </summary>
		public void remove_OnGARRABEXDeviceUpgradeResult(_DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXDeviceUpgradeResultDelegate != null && sinkHelper.m_OnGARRABEXDeviceUpgradeResultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXCommandPlayTime. Because the helper object is the advised sink,
		/// the COM component calls back into that helper and not into this provider.
		/// </summary>
		public void add_OnGARRABEXCommandPlayTime(_DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXCommandPlayTimeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXCommandPlayTime. For example, with helpers for button-up,
		/// play-time and button-up, index 0 is skipped (field null), index 1 matches and is
		/// removed, and count 3 keeps the connection open.
		/// </summary>
		public void remove_OnGARRABEXCommandPlayTime(_DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXCommandPlayTimeDelegate != null && sinkHelper.m_OnGARRABEXCommandPlayTimeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGARRABEXDownloadFileInfo. Subscriptions to different events may come
		/// from any thread in any order, since they all append to the one shared list under the
		/// same lock.
		/// </summary>
		public void add_OnGARRABEXDownloadFileInfo(_DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGARRABEXDownloadFileInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGARRABEXDownloadFileInfo. Whether the connection is released depends
		/// on the total number of helpers across all events, not on how many belong to this event.
		/// </summary>
		public void remove_OnGARRABEXDownloadFileInfo(_DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGARRABEXDownloadFileInfoDelegate != null && sinkHelper.m_OnGARRABEXDownloadFileInfoDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGetUserDeviceListResult. A null handler is not rejected: Advise still
		/// runs and the helper is stored with a null delegate field.
		/// </summary>
		public void add_OnGetUserDeviceListResult(_DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGetUserDeviceListResultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGetUserDeviceListResult. The search ends at the first equal
		/// delegate, so list order decides which of several identical subscriptions is removed: the
		/// earliest one.
		/// </summary>
		public void remove_OnGetUserDeviceListResult(_DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGetUserDeviceListResultDelegate != null && sinkHelper.m_OnGetUserDeviceListResultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnDeviceSearchResult. When m_ConnectionPoint is already set, Init is
		/// skipped and the existing list simply grows by one helper.
		/// </summary>
		public void add_OnDeviceSearchResult(_DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDeviceSearchResultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnDeviceSearchResult. The removed helper's cookie is unadvised under
		/// the lock, so a concurrent add_ cannot reuse the list while it is being shortened.
		/// </summary>
		public void remove_OnDeviceSearchResult(_DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnDeviceSearchResultDelegate != null && sinkHelper.m_OnDeviceSearchResultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnGetSetDeviceConfigParams. The helper's cookie and delegate are filled in
		/// before it is added to the list, so a remove_ running afterwards always sees both.
		/// </summary>
		public void add_OnGetSetDeviceConfigParams(_DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGetSetDeviceConfigParamsDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnGetSetDeviceConfigParams. A second call with the same handler finds
		/// nothing once its only helper is gone and returns without changes.
		/// </summary>
		public void remove_OnGetSetDeviceConfigParams(_DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGetSetDeviceConfigParamsDelegate != null && sinkHelper.m_OnGetSetDeviceConfigParamsDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to OnDeviceAlarmNotify. Like every add_ method, it reopens the connection
		/// through Init if an earlier remove_ released it.
		/// </summary>
		public void add_OnDeviceAlarmNotify(_DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = new _DGIE_VideoActiveXEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDeviceAlarmNotifyDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes from OnDeviceAlarmNotify. If the list holds one helper for another event
		/// only, count is 1, but no match occurs, so the connection is not released.
		/// </summary>
		public void remove_OnDeviceAlarmNotify(_DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DGIE_VideoActiveXEvents_SinkHelper sinkHelper = (_DGIE_VideoActiveXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnDeviceAlarmNotifyDelegate != null && sinkHelper.m_OnDeviceAlarmNotifyDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast queries the COM object for IConnectionPointContainer and throws
		/// InvalidCastException if the object lacks it. No connection point is looked up yet; that
		/// waits for the first add_ call.
		/// </summary>
		public _DGIE_VideoActiveXEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs Cleanup, then tells the garbage collector not to finalize this instance, since its
		/// teardown has already happened.
		/// </summary>
		public void Dispose()
		{
			this.Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
