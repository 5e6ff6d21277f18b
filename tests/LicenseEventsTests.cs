/*
 * Checks the event provider end to end against the source. Each test creates the provider from the
 * type the interface's attribute names, adds handlers through _DCryptoLicenseEvents_Event, and
 * raises events by calling every sink advised on the source. The tests cover three things: each
 * event reaches only its own handler and by-ref answers flow back; removal takes away one sink of
 * the exact delegate and ignores anything else; and Dispose leaves no sinks.
 */
namespace EvdaRel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using EvdaRel.Stubs;
    using Xunit;

    public class LicenseEventsTests
    {
        /// <summary>
        /// The COM runtime's part: the provider named by ComEventInterface, handed the component.
        /// </summary>
        private static _DCryptoLicenseEvents_Event CreateProvider(CryptoLicenseEventSource source)
        {
            // The attribute on the interface names the provider type. NonPublic is needed since
            // that type is internal, and the source is the constructor's only argument.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DCryptoLicenseEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DCryptoLicenseEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
        }

        private static void Raise(CryptoLicenseEventSource source, Action<_DCryptoLicenseEvents> raise)
        {
            // Every advised sink gets the call, whatever event its handler is for, so a test sees
            // exactly what the sinks themselves forward.
            foreach (_DCryptoLicenseEvents sink in source.Sinks)
            {
                raise(sink);
            }
        }

        [Fact]
        public void EveryEventReachesItsHandlerAndByRefAnswersReachTheComponent()
        {
            CryptoLicenseEventSource source = new CryptoLicenseEventSource();
            _DCryptoLicenseEvents_Event events = CreateProvider(source);
            List<string> log = new List<string>();
            events.CumulativeRunTimeExceeded += () => log.Add("CumulativeRunTimeExceeded");
            events.RunTimeExceeded += () => log.Add("RunTimeExceeded");
            events.LeaseExpired += () => log.Add("LeaseExpired");
            events.FloatingHeartBeat += (result, exceptionOccurred) => log.Add("FloatingHeartBeat " + result + " " + exceptionOccurred);
            events.IsMachineCodeValid += (ref MachineCodeValidationResult IsValid) => IsValid = MachineCodeValidationResult.MCVR_Invalid;
            events.GetLocalMachineCode += (ref object MachineCode) => MachineCode = MachineCode + "-local";
            events.IsDeactivationRecordPresent += (string RecordID, ref DefaultableBoolean EventResult) => { log.Add("IsDeactivationRecordPresent " + RecordID); EventResult = DefaultableBoolean.DB_True; };
            events.CreateDeactivationRecord += (string RecordID, ref DefaultableBoolean EventResult) => { log.Add("CreateDeactivationRecord " + RecordID); EventResult = DefaultableBoolean.DB_False; };
            events.DeleteDeactivationRecord += (string RecordID, ref DefaultableBoolean EventResult) => { log.Add("DeleteDeactivationRecord " + RecordID); EventResult = DefaultableBoolean.DB_True; };
            events.SaveEvaluationInfo += (object EvalData, ref bool Handled) => { log.Add("SaveEvaluationInfo " + EvalData); Handled = true; };
            events.LoadEvaluationInfo += (ref object EvalData) => EvalData = "loaded evaluation";
            events.SaveCustomInfo += (object CustomInfoData, ref bool Handled) => { log.Add("SaveCustomInfo " + CustomInfoData); Handled = true; };
            events.LoadCustomInfo += (ref object CustomInfoData) => CustomInfoData = "loaded custom";
            // One sink per added handler: thirteen handlers give thirteen sinks.
            Assert.Equal(13, source.Sinks.Count);

            MachineCodeValidationResult isValid = MachineCodeValidationResult.MCVR_Default;
            object machineCode = "M-1";
            DefaultableBoolean present = DefaultableBoolean.DB_Default;
            DefaultableBoolean created = DefaultableBoolean.DB_Default;
            DefaultableBoolean deleted = DefaultableBoolean.DB_Default;
            bool evaluationSaved = false;
            object evalData = null;
            bool customSaved = false;
            object customInfo = null;
            // All thirteen sinks receive all thirteen calls. The log checks below show that each
            // handler still ran once, so a sink forwards only the event it was added for.
            Raise(source, sink =>
            {
                sink.CumulativeRunTimeExceeded();
                sink.RunTimeExceeded();
                sink.LeaseExpired();
                sink.FloatingHeartBeat(FloatingHeartBeatResult.FHBR_Succeeded, true);
                sink.IsMachineCodeValid(ref isValid);
                // The handler sees the value passed in, so "M-1" comes back as "M-1-local".
                sink.GetLocalMachineCode(ref machineCode);
                sink.IsDeactivationRecordPresent("R-present", ref present);
                sink.CreateDeactivationRecord("R-create", ref created);
                sink.DeleteDeactivationRecord("R-delete", ref deleted);
                sink.SaveEvaluationInfo("evaluation", ref evaluationSaved);
                sink.LoadEvaluationInfo(ref evalData);
                sink.SaveCustomInfo("custom", ref customSaved);
                sink.LoadCustomInfo(ref customInfo);
            });

            // Sorting removes any dependence on sink order. With ordinal comparison,
            // "CreateDeactivationRecord" sorts before "CumulativeRunTimeExceeded" because 'r'
            // comes before 'u'. There are only nine entries because the IsMachineCodeValid,
            // GetLocalMachineCode, LoadEvaluationInfo and LoadCustomInfo handlers only assign
            // their ref argument.
            log.Sort(StringComparer.Ordinal);
            Assert.Equal(new[]
            {
                "CreateDeactivationRecord R-create",
                "CumulativeRunTimeExceeded",
                "DeleteDeactivationRecord R-delete",
                "FloatingHeartBeat FHBR_Succeeded True",
                "IsDeactivationRecordPresent R-present",
                "LeaseExpired",
                "RunTimeExceeded",
                "SaveCustomInfo custom",
                "SaveEvaluationInfo evaluation",
            }, log);
            Assert.Equal(MachineCodeValidationResult.MCVR_Invalid, isValid);
            Assert.Equal("M-1-local", machineCode);
            Assert.Equal(DefaultableBoolean.DB_True, present);
            Assert.Equal(DefaultableBoolean.DB_False, created);
            Assert.Equal(DefaultableBoolean.DB_True, deleted);
            Assert.True(evaluationSaved);
            Assert.Equal("loaded evaluation", evalData);
            Assert.True(customSaved);
            Assert.Equal("loaded custom", customInfo);
        }

        [Fact]
        public void RemoveTakesOneSinkOfThatHandlerAndIgnoresOthers()
        {
            CryptoLicenseEventSource source = new CryptoLicenseEventSource();
            _DCryptoLicenseEvents_Event events = CreateProvider(source);
            int aRuns = 0;
            int bRuns = 0;
            _DCryptoLicenseEvents_LeaseExpiredEventHandler a = () => aRuns++;
            _DCryptoLicenseEvents_LeaseExpiredEventHandler b = () => bRuns++;

            // Adding the same delegate twice advises two sinks, so one raise runs a twice.
            events.LeaseExpired += a;
            events.LeaseExpired += a;
            Raise(source, sink => sink.LeaseExpired());
            Assert.Equal(2, aRuns);

            // Removing takes away just one of the two sinks for a, so the next raise adds one run
            // and the count goes from 2 to 3.
            events.LeaseExpired -= a;
            Raise(source, sink => sink.LeaseExpired());
            Assert.Equal(3, aRuns);

            events.LeaseExpired += b;
            // This removes a's last sink and leaves b's, so a stays at 3 and b runs once.
            events.LeaseExpired -= a;
            Raise(source, sink => sink.LeaseExpired());
            Assert.Equal(3, aRuns);
            Assert.Equal(1, bRuns);
            Assert.Single(source.Sinks);

            // A new lambda with the same body is a different delegate and matches nothing, and a
            // removal on another event does not touch LeaseExpired. Neither removal throws, and
            // b's sink stays.
            events.LeaseExpired -= () => aRuns++;
            events.RunTimeExceeded -= () => aRuns++;
            Raise(source, sink => sink.LeaseExpired());
            Assert.Equal(2, bRuns);
            Assert.Single(source.Sinks);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            CryptoLicenseEventSource source = new CryptoLicenseEventSource();
            _DCryptoLicenseEvents_Event events = CreateProvider(source);
            // Three handlers on three events give three sinks for Dispose to unadvise.
            events.LeaseExpired += () => { };
            events.RunTimeExceeded += () => { };
            events.SaveCustomInfo += (object CustomInfoData, ref bool Handled) => { };

            ((IDisposable)events).Dispose();

            Assert.Empty(source.Sinks);
        }
    }
}
