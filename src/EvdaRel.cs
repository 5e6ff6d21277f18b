/*
 * Connects a native COM connection-point event source to .NET delegates. The provider wraps an
 * object that must be an IConnectionPointContainer. The first handler added looks up the
 * connection point for the event interface. Each add then creates a new sink helper, advises it to
 * that point, stores the returned cookie in the sink and keeps the sink in a shared list. The
 * source calls every event method on each advised sink, and a sink forwards only to the delegates
 * set on it. Remove unadvises the first matching sink, and removing the last sink of any kind
 * releases the point; add and remove all lock on the provider.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Collections;
namespace EvdaRel
{
    /// <summary>
    /// Implements the event interface so it can be advised as a sink. It is hidden in the type
    /// library and has no generated class interface, so COM reaches it only through that interface.
    /// Each sink the provider creates has one delegate field set and the rest null. As a result it
    /// answers every event call the source makes but passes on only the one it was made for.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DCryptoLicenseEvents_SinkHelper : EvdaRel._DCryptoLicenseEvents
    {
        /// <summary>
        /// Cookie that Advise returns for this sink. The provider passes it to Unadvise to
        /// disconnect exactly this sink. It is a public field so Advise can write it directly
        /// through an out argument. A new sink holds 0 until then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One delegate field per event of the interface. The provider's add methods fill in one
        /// field per sink. A call from the source for any other event finds null and does nothing.
        /// Example: with a RunTimeExceeded sink and a LeaseExpired sink advised, a RunTimeExceeded
        /// call reaches both, but only the first invokes a handler.
        /// </summary>
        public EvdaRel._DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler m_CumulativeRunTimeExceededDelegate;
        public EvdaRel._DCryptoLicenseEvents_RunTimeExceededEventHandler m_RunTimeExceededDelegate;
        public EvdaRel._DCryptoLicenseEvents_GetLocalMachineCodeEventHandler m_GetLocalMachineCodeDelegate;
        public EvdaRel._DCryptoLicenseEvents_IsMachineCodeValidEventHandler m_IsMachineCodeValidDelegate;
        public EvdaRel._DCryptoLicenseEvents_FloatingHeartBeatEventHandler m_FloatingHeartBeatDelegate;
        public EvdaRel._DCryptoLicenseEvents_LeaseExpiredEventHandler m_LeaseExpiredDelegate;
        public EvdaRel._DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler m_IsDeactivationRecordPresentDelegate;
        public EvdaRel._DCryptoLicenseEvents_CreateDeactivationRecordEventHandler m_CreateDeactivationRecordDelegate;
        public EvdaRel._DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler m_DeleteDeactivationRecordDelegate;
        public EvdaRel._DCryptoLicenseEvents_SaveEvaluationInfoEventHandler m_SaveEvaluationInfoDelegate;
        public EvdaRel._DCryptoLicenseEvents_LoadEvaluationInfoEventHandler m_LoadEvaluationInfoDelegate;
        public EvdaRel._DCryptoLicenseEvents_SaveCustomInfoEventHandler m_SaveCustomInfoDelegate;
        public EvdaRel._DCryptoLicenseEvents_LoadCustomInfoEventHandler m_LoadCustomInfoDelegate;
        /// <summary>
        /// Called by the source on every advised sink. Only a sink whose delegate for this event is
        /// set invokes a handler; the rest return at once.
        /// </summary>
        public void CumulativeRunTimeExceeded()
        {
            if (m_CumulativeRunTimeExceededDelegate != null)
            {
                m_CumulativeRunTimeExceededDelegate();
            }
        }
        /// <summary>
        /// Same forward-or-ignore step as CumulativeRunTimeExceeded, with no arguments and nothing
        /// returned to the source.
        /// </summary>
        public void RunTimeExceeded()
        {
            if (m_RunTimeExceededDelegate != null)
            {
                m_RunTimeExceededDelegate();
            }
        }
        /// <summary>
        /// The handler can assign MachineCode, and the new value goes back to the native caller.
        /// With no handler, MachineCode is returned exactly as it was passed in.
        /// </summary>
        public void GetLocalMachineCode(ref object MachineCode)
        {
            if (m_GetLocalMachineCodeDelegate != null)
            {
                m_GetLocalMachineCodeDelegate(ref MachineCode);
            }
        }
        /// <summary>
        /// The handler's write to IsValid is what the native caller reads as the validation result.
        /// With no handler, the caller's value is left as it was.
        /// </summary>
        public void IsMachineCodeValid(ref EvdaRel.MachineCodeValidationResult IsValid)
        {
            if (m_IsMachineCodeValidDelegate != null)
            {
                m_IsMachineCodeValidDelegate(ref IsValid);
            }
        }
        /// <summary>
        /// Both arguments pass straight through to the handler by value. Unlike the ref-based
        /// events, nothing the handler does flows back to the caller.
        /// </summary>
        public void FloatingHeartBeat(EvdaRel.FloatingHeartBeatResult result, bool exceptionOccurred)
        {
            if (m_FloatingHeartBeatDelegate != null)
            {
                m_FloatingHeartBeatDelegate(result, exceptionOccurred);
            }
        }
        /// <summary>
        /// No arguments and no result. A sink made for another event ignores this call.
        /// </summary>
        public void LeaseExpired()
        {
            if (m_LeaseExpiredDelegate != null)
            {
                m_LeaseExpiredDelegate();
            }
        }
        /// <summary>
        /// The handler reports through EventResult. If this sink holds no handler, EventResult
        /// keeps whatever value the native caller supplied.
        /// </summary>
        public void IsDeactivationRecordPresent(string RecordID, ref EvdaRel.DefaultableBoolean EventResult)
        {
            if (m_IsDeactivationRecordPresentDelegate != null)
            {
                m_IsDeactivationRecordPresentDelegate(RecordID, ref EventResult);
            }
        }
        /// <summary>
        /// Same contract as IsDeactivationRecordPresent: the outcome goes back through EventResult,
        /// and EventResult is untouched when there is no handler.
        /// </summary>
        public void CreateDeactivationRecord(string RecordID, ref EvdaRel.DefaultableBoolean EventResult)
        {
            if (m_CreateDeactivationRecordDelegate != null)
            {
                m_CreateDeactivationRecordDelegate(RecordID, ref EventResult);
            }
        }
        /// <summary>
        /// Same contract as IsDeactivationRecordPresent: the outcome goes back through EventResult,
        /// and EventResult is untouched when there is no handler.
        /// </summary>
        public void DeleteDeactivationRecord(string RecordID, ref EvdaRel.DefaultableBoolean EventResult)
        {
            if (m_DeleteDeactivationRecordDelegate != null)
            {
                m_DeleteDeactivationRecordDelegate(RecordID, ref EventResult);
            }
        }
        /// <summary>
        /// The handler sets Handled to report back to the native caller. Without a handler, Handled
        /// keeps the caller's value.
        /// </summary>
        public void SaveEvaluationInfo(object EvalData, ref bool Handled)
        {
            if (m_SaveEvaluationInfoDelegate != null)
            {
                m_SaveEvaluationInfoDelegate(EvalData, ref Handled);
            }
        }
        /// <summary>
        /// The handler supplies the loaded data through EvalData. Without a handler, EvalData
        /// returns unchanged.
        /// </summary>
        public void LoadEvaluationInfo(ref object EvalData)
        {
            if (m_LoadEvaluationInfoDelegate != null)
            {
                m_LoadEvaluationInfoDelegate(ref EvalData);
            }
        }
        /// <summary>
        /// The handler sets Handled to report back to the native caller. Without a handler, Handled
        /// keeps the caller's value.
        /// </summary>
        public void SaveCustomInfo(object CustomInfoData, ref bool Handled)
        {
            if (m_SaveCustomInfoDelegate != null)
            {
                m_SaveCustomInfoDelegate(CustomInfoData, ref Handled);
            }
        }
        /// <summary>
        /// The handler supplies the loaded data through CustomInfoData. Without a handler,
        /// CustomInfoData returns unchanged.
        /// </summary>
        public void LoadCustomInfo(ref object CustomInfoData)
        {
            if (m_LoadCustomInfoDelegate != null)
            {
                m_LoadCustomInfoDelegate(ref CustomInfoData);
            }
        }
        /// <summary>
        /// Internal, so sinks are created within this assembly, as the provider's add methods do.
        /// Each assignment below sets the value a new object already has. A fresh sink therefore
        /// has cookie 0 and no handlers until the provider sets one field and Advise writes the
        /// cookie.
        /// </summary>
        internal _DCryptoLicenseEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CumulativeRunTimeExceededDelegate = null;
            m_RunTimeExceededDelegate = null;
            m_GetLocalMachineCodeDelegate = null;
            m_IsMachineCodeValidDelegate = null;
            m_FloatingHeartBeatDelegate = null;
            m_LeaseExpiredDelegate = null;
            m_IsDeactivationRecordPresentDelegate = null;
            m_CreateDeactivationRecordDelegate = null;
            m_DeleteDeactivationRecordDelegate = null;
            m_SaveEvaluationInfoDelegate = null;
            m_LoadEvaluationInfoDelegate = null;
            m_SaveCustomInfoDelegate = null;
            m_LoadCustomInfoDelegate = null;
        }
    }
    internal sealed partial class _DCryptoLicenseEvents_EventProvider : EvdaRel._DCryptoLicenseEvents_Event, IDisposable
    {
        /// <summary>
        /// The object given to the constructor, cast once. Init asks it for the connection point
        /// each time the provider starts from no connection.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The sinks currently advised, in the order they were added; remove searches it from the
        /// front. It is created in Init and cleared together with the connection point when the
        /// last sink is removed. Except while Init is failing, it is null exactly when the point
        /// is.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface. Null means it has not been found yet or
        /// was released after the last removal. Every add checks it to decide whether Init must run
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The connection point is looked up by the interface id of the event interface. If
        /// FindConnectionPoint fails it throws before either field is assigned, so the next add
        /// simply tries Init again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The Guid attribute of the event interface type is the interface id that
            // FindConnectionPoint matches against the points the container offers.
            Guid g = typeof(EvdaRel._DCryptoLicenseEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh empty list pairs with the newly found point, so sink counts start from zero
            // for each connection.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Adds a handler under the lock: connect lazily, then give the handler its own sink and
        /// its own Advise call. Two handlers, or the same handler added twice, mean two sinks and
        /// two cookies, and the source can call both.
        /// </summary>
        public void add_CumulativeRunTimeExceeded(EvdaRel._DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler h)
        {
            // Locks on the provider instance itself. Every add and remove takes this same lock, so
            // the list, the point and the Init check change one call at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the first add, and again on the first add after the last remove released
                // the point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                // Advise runs before the delegate is set and before the sink is listed. A call the
                // source makes in between finds a null delegate and is ignored. If Advise throws,
                // the sink is never listed and the finally still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_CumulativeRunTimeExceededDelegate = h;
                // Listing the sink is what lets remove find it and its cookie later.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Runs on success and on any exception, so a failing Init or Advise never leaves
                // the lock held.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one registration of h: the first listed sink whose CumulativeRunTimeExceeded
        /// field equals h. It does nothing when nothing was added or nothing matches. Example:
        /// after adding A, B, A in that order, removing A unadvises the first sink and leaves B and
        /// the second A connected.
        /// </summary>
        public void remove_CumulativeRunTimeExceeded(EvdaRel._DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before any add has succeeded, and after the last sink was removed.
                if (m_aEventSinkHelpers != null)
                {
                    // Count taken before removal. The loop breaks at the first match, so the
                    // RemoveAt inside it never shifts an index that is read again.
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Uses delegate equality, not reference identity, so a new delegate over
                        // the same target and method matches. Sinks created for other events hold
                        // null here and are skipped.
                        if (sinkHelper.m_CumulativeRunTimeExceededDelegate != null && sinkHelper.m_CumulativeRunTimeExceededDelegate.Equals(h))
                        {
                            // The sink leaves the list before Unadvise runs. If Unadvise throws,
                            // the sink is already gone from the list and the finally releases the
                            // lock.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // len is the count before RemoveAt, so 1 means the list is now empty.
                            // Example: with two sinks, len is 2 and the point stays connected;
                            // removing the remaining one later sees len 1 and releases it.
                            if (len == 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point, then clears both fields. The next add then runs Init and
                                // looks the point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Same lazy connect and one-sink-per-handler steps as add_CumulativeRunTimeExceeded; only
        /// the field set on the new sink differs.
        /// </summary>
        public void add_RunTimeExceeded(EvdaRel._DCryptoLicenseEvents_RunTimeExceededEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_RunTimeExceededDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same first-match search, on the RunTimeExceeded field. len counts sinks of every event
        /// kind, so the shared point is released only when no handler of any kind remains.
        /// </summary>
        public void remove_RunTimeExceeded(EvdaRel._DCryptoLicenseEvents_RunTimeExceededEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_RunTimeExceededDelegate != null && sinkHelper.m_RunTimeExceededDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with one RunTimeExceeded sink and one LeaseExpired sink,
                            // len is 2 here, so the point stays connected for the LeaseExpired
                            // handler.
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// The sink's GetLocalMachineCode passes MachineCode by reference. The handler attached
        /// here can therefore replace the value the source gets back.
        /// </summary>
        public void add_GetLocalMachineCode(EvdaRel._DCryptoLicenseEvents_GetLocalMachineCodeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_GetLocalMachineCodeDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the GetLocalMachineCode field only. A handler registered for another event is
        /// never removed by this call, even if it is the same delegate.
        /// </summary>
        public void remove_GetLocalMachineCode(EvdaRel._DCryptoLicenseEvents_GetLocalMachineCodeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_GetLocalMachineCodeDelegate != null && sinkHelper.m_GetLocalMachineCodeDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// The handler attached here writes the validation result that the sink hands back through
        /// its ref parameter.
        /// </summary>
        public void add_IsMachineCodeValid(EvdaRel._DCryptoLicenseEvents_IsMachineCodeValidEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_IsMachineCodeValidDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the IsMachineCodeValid field. Once it is removed, a later
        /// validation call leaves the caller's value untouched unless another IsMachineCodeValid
        /// sink is still advised.
        /// </summary>
        public void remove_IsMachineCodeValid(EvdaRel._DCryptoLicenseEvents_IsMachineCodeValidEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_IsMachineCodeValidDelegate != null && sinkHelper.m_IsMachineCodeValidDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a FloatingHeartBeat handler in its own sink. The handler receives the result
        /// and the exception flag the source passes.
        /// </summary>
        public void add_FloatingHeartBeat(EvdaRel._DCryptoLicenseEvents_FloatingHeartBeatEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FloatingHeartBeatDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the FloatingHeartBeat field. Other heartbeat handlers added
        /// separately keep their own sinks and cookies.
        /// </summary>
        public void remove_FloatingHeartBeat(EvdaRel._DCryptoLicenseEvents_FloatingHeartBeatEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_FloatingHeartBeatDelegate != null && sinkHelper.m_FloatingHeartBeatDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a LeaseExpired handler through a new sink and Advise call, connecting first if
        /// no point is held.
        /// </summary>
        public void add_LeaseExpired(EvdaRel._DCryptoLicenseEvents_LeaseExpiredEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_LeaseExpiredDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the LeaseExpired field. Removing the last sink of any kind
        /// releases the shared point.
        /// </summary>
        public void remove_LeaseExpired(EvdaRel._DCryptoLicenseEvents_LeaseExpiredEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_LeaseExpiredDelegate != null && sinkHelper.m_LeaseExpiredDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a handler that answers IsDeactivationRecordPresent by writing EventResult in
        /// the sink's ref parameter.
        /// </summary>
        public void add_IsDeactivationRecordPresent(EvdaRel._DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_IsDeactivationRecordPresentDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the IsDeactivationRecordPresent field. The Create and Delete
        /// handlers live in separate sinks and stay attached.
        /// </summary>
        public void remove_IsDeactivationRecordPresent(EvdaRel._DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_IsDeactivationRecordPresentDelegate != null && sinkHelper.m_IsDeactivationRecordPresentDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a CreateDeactivationRecord handler in its own sink. The sink passes RecordID
        /// and the ref EventResult to it.
        /// </summary>
        public void add_CreateDeactivationRecord(EvdaRel._DCryptoLicenseEvents_CreateDeactivationRecordEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_CreateDeactivationRecordDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the CreateDeactivationRecord field, using delegate equality.
        /// </summary>
        public void remove_CreateDeactivationRecord(EvdaRel._DCryptoLicenseEvents_CreateDeactivationRecordEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_CreateDeactivationRecordDelegate != null && sinkHelper.m_CreateDeactivationRecordDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a DeleteDeactivationRecord handler in its own sink, connecting first if needed.
        /// </summary>
        public void add_DeleteDeactivationRecord(EvdaRel._DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DeleteDeactivationRecordDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the DeleteDeactivationRecord field. The connection is released
        /// only if this was the last listed sink.
        /// </summary>
        public void remove_DeleteDeactivationRecord(EvdaRel._DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DeleteDeactivationRecordDelegate != null && sinkHelper.m_DeleteDeactivationRecordDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a SaveEvaluationInfo handler. Through the sink it receives EvalData and sets
        /// Handled by reference.
        /// </summary>
        public void add_SaveEvaluationInfo(EvdaRel._DCryptoLicenseEvents_SaveEvaluationInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_SaveEvaluationInfoDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the SaveEvaluationInfo field. A LoadEvaluationInfo handler is a
        /// separate sink and is unaffected.
        /// </summary>
        public void remove_SaveEvaluationInfo(EvdaRel._DCryptoLicenseEvents_SaveEvaluationInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_SaveEvaluationInfoDelegate != null && sinkHelper.m_SaveEvaluationInfoDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a LoadEvaluationInfo handler, which fills EvalData through the sink's ref
        /// parameter.
        /// </summary>
        public void add_LoadEvaluationInfo(EvdaRel._DCryptoLicenseEvents_LoadEvaluationInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_LoadEvaluationInfoDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the LoadEvaluationInfo field.
        /// </summary>
        public void remove_LoadEvaluationInfo(EvdaRel._DCryptoLicenseEvents_LoadEvaluationInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_LoadEvaluationInfoDelegate != null && sinkHelper.m_LoadEvaluationInfoDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a SaveCustomInfo handler. Through the sink it receives CustomInfoData and sets
        /// Handled by reference.
        /// </summary>
        public void add_SaveCustomInfo(EvdaRel._DCryptoLicenseEvents_SaveCustomInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_SaveCustomInfoDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the SaveCustomInfo field, releasing the point when the list
        /// empties.
        /// </summary>
        public void remove_SaveCustomInfo(EvdaRel._DCryptoLicenseEvents_SaveCustomInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_SaveCustomInfoDelegate != null && sinkHelper.m_SaveCustomInfoDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Attaches a LoadCustomInfo handler, which fills CustomInfoData through the sink's ref
        /// parameter.
        /// </summary>
        public void add_LoadCustomInfo(EvdaRel._DCryptoLicenseEvents_LoadCustomInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = new EvdaRel._DCryptoLicenseEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_LoadCustomInfoDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// First-match removal on the LoadCustomInfo field, with the same last-sink release as the
        /// other remove methods.
        /// </summary>
        public void remove_LoadCustomInfo(EvdaRel._DCryptoLicenseEvents_LoadCustomInfoEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_LoadCustomInfoDelegate != null && sinkHelper.m_LoadCustomInfoDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Only stores the container; no connection is made until the first handler is added. The
        /// cast throws InvalidCastException if baseObject does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DCryptoLicenseEvents_EventProvider(Object baseObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)baseObject;
        }
        public void Dispose()
        {
            // Invokes Finalize on this instance by reflection. The call dispatches virtually, so
            // whatever finalizer this type defines runs now instead of at collection.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run the finalizer again for an object already
            // cleaned up here.
            GC.SuppressFinalize(this);
        }
    }
}
