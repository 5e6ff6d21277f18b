/*
 * Gives the provider its _DCryptoLicenseEvents_Event face and its cleanup. Each of the thirteen
 * events is implemented explicitly and only forwards the delegate to the matching add_ or remove_
 * method of the same class, so every subscription and removal goes through those methods. The
 * finalizer undoes what they built: under a lock on the provider, it unadvises each sink helper
 * from the connection point by its cookie and then releases the connection point.
 */
namespace EvdaRel
{
    /// <summary>
    /// The provider's face as _DCryptoLicenseEvents_Event: each event's add and remove hand the
    /// handler to the matching add_ and remove_ method in EvdaRel.cs.
    /// </summary>
    internal sealed partial class _DCryptoLicenseEvents_EventProvider
    {
        /// <summary>
        /// This is an explicit interface implementation, so these events are reachable only through
        /// a _DCryptoLicenseEvents_Event reference, which is why callers cast the created provider
        /// to that interface. The other twelve events follow the same pattern.
        /// </summary>
        event EvdaRel._DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler EvdaRel._DCryptoLicenseEvents_Event.CumulativeRunTimeExceeded
        {
            add
            {
                add_CumulativeRunTimeExceeded(value);
            }
            remove
            {
                // The delegate is passed on as given, so removal can only match a handler by
                // delegate equality; the tests show that a different lambda with the same body
                // removes nothing.
                remove_CumulativeRunTimeExceeded(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_RunTimeExceededEventHandler EvdaRel._DCryptoLicenseEvents_Event.RunTimeExceeded
        {
            add
            {
                add_RunTimeExceeded(value);
            }
            remove
            {
                remove_RunTimeExceeded(value);
            }
        }
        /// <summary>
        /// This event's handler takes its argument by ref, so a value the handler assigns is
        /// written back to whoever called the sink method. The same holds for the other events with
        /// ref parameters.
        /// </summary>
        event EvdaRel._DCryptoLicenseEvents_GetLocalMachineCodeEventHandler EvdaRel._DCryptoLicenseEvents_Event.GetLocalMachineCode
        {
            add
            {
                add_GetLocalMachineCode(value);
            }
            remove
            {
                remove_GetLocalMachineCode(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_IsMachineCodeValidEventHandler EvdaRel._DCryptoLicenseEvents_Event.IsMachineCodeValid
        {
            add
            {
                add_IsMachineCodeValid(value);
            }
            remove
            {
                remove_IsMachineCodeValid(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_FloatingHeartBeatEventHandler EvdaRel._DCryptoLicenseEvents_Event.FloatingHeartBeat
        {
            add
            {
                add_FloatingHeartBeat(value);
            }
            remove
            {
                remove_FloatingHeartBeat(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_LeaseExpiredEventHandler EvdaRel._DCryptoLicenseEvents_Event.LeaseExpired
        {
            add
            {
                add_LeaseExpired(value);
            }
            remove
            {
                remove_LeaseExpired(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler EvdaRel._DCryptoLicenseEvents_Event.IsDeactivationRecordPresent
        {
            add
            {
                add_IsDeactivationRecordPresent(value);
            }
            remove
            {
                remove_IsDeactivationRecordPresent(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_CreateDeactivationRecordEventHandler EvdaRel._DCryptoLicenseEvents_Event.CreateDeactivationRecord
        {
            add
            {
                add_CreateDeactivationRecord(value);
            }
            remove
            {
                remove_CreateDeactivationRecord(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler EvdaRel._DCryptoLicenseEvents_Event.DeleteDeactivationRecord
        {
            add
            {
                add_DeleteDeactivationRecord(value);
            }
            remove
            {
                remove_DeleteDeactivationRecord(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_SaveEvaluationInfoEventHandler EvdaRel._DCryptoLicenseEvents_Event.SaveEvaluationInfo
        {
            add
            {
                add_SaveEvaluationInfo(value);
            }
            remove
            {
                remove_SaveEvaluationInfo(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_LoadEvaluationInfoEventHandler EvdaRel._DCryptoLicenseEvents_Event.LoadEvaluationInfo
        {
            add
            {
                add_LoadEvaluationInfo(value);
            }
            remove
            {
                remove_LoadEvaluationInfo(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_SaveCustomInfoEventHandler EvdaRel._DCryptoLicenseEvents_Event.SaveCustomInfo
        {
            add
            {
                add_SaveCustomInfo(value);
            }
            remove
            {
                remove_SaveCustomInfo(value);
            }
        }
        event EvdaRel._DCryptoLicenseEvents_LoadCustomInfoEventHandler EvdaRel._DCryptoLicenseEvents_Event.LoadCustomInfo
        {
            add
            {
                add_LoadCustomInfo(value);
            }
            remove
            {
                remove_LoadCustomInfo(value);
            }
        }
        /// <summary>
        /// Dispose reaches this through Finalize: every sink still advised is unadvised, then the
        /// connection point is released. An exception here is swallowed, since one escaping a
        /// finalizer ends the process.
        /// </summary>
        ~_DCryptoLicenseEvents_EventProvider()
        {
            // The lock is taken on the provider instance, so no other code that locks this
            // provider can run while the unadvise loop does. Exit in the finally block releases it
            // even when Unadvise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise or release, so the whole
                // cleanup is skipped.
                if (m_ConnectionPoint != null)
                {
                    // The count is read once before the loop. The list is not changed inside the
                    // loop, so each helper present at that moment is visited exactly once.
                    int len = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < len; index++)
                    {
                        EvdaRel._DCryptoLicenseEvents_SinkHelper sinkHelper = (EvdaRel._DCryptoLicenseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Each helper carries its own m_dwCookie, which tells Unadvise which sink
                        // to detach. If one call throws, the loop stops, later helpers stay
                        // advised, and the release below is skipped.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after the Unadvise calls above, which need the connection
                    // point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
