/*
 * Drives the event provider from the console. Reflection creates the provider type that the
 * _DCryptoLicenseEvents_Event interface names, and handlers are added through that interface. The
 * program then raises events itself by calling every sink advised on the source. Handlers answer
 * through ref parameters, which land in Main's locals and are printed. Removing one handler and
 * disposing the provider come last, so that their effect on later raises and on the sink count can
 * be shown.
 */
namespace EvdaRel.Example
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using EvdaRel.Stubs;

    /// <summary>
    /// The license events on the stand-in event source. This program does the COM runtime's part,
    /// creating the provider that _DCryptoLicenseEvents_Event names, and then uses the provider
    /// only as _DCryptoLicenseEvents_Event.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- MACHINE-CODE");
                return 2;
            }
            CryptoLicenseEventSource source = new CryptoLicenseEventSource();
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DCryptoLicenseEvents_Event), typeof(ComEventInterfaceAttribute));
            // NonPublic is needed because the provider class is internal. Its constructor takes
            // the source, on which each added handler is advised as a sink.
            _DCryptoLicenseEvents_Event events = (_DCryptoLicenseEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);

            int runTimeExceededRuns = 0;
            // Kept in a variable so that the same delegate can be removed later; a new lambda with
            // the same body would not match.
            _DCryptoLicenseEvents_RunTimeExceededEventHandler runTimeExceeded = () => runTimeExceededRuns++;
            events.RunTimeExceeded += runTimeExceeded;
            events.IsMachineCodeValid += (ref MachineCodeValidationResult IsValid) => IsValid = MachineCodeValidationResult.MCVR_Valid;
            events.GetLocalMachineCode += (ref object MachineCode) => MachineCode = args[0];
            events.SaveEvaluationInfo += (object EvalData, ref bool Handled) => Handled = true;

            MachineCodeValidationResult isValid = MachineCodeValidationResult.MCVR_Default;
            object machineCode = null;
            bool handled = false;
            // Every sink gets every call with the same ref locals, so after the loop they hold
            // what the handlers wrote; for example, machineCode ends as args[0].
            foreach (_DCryptoLicenseEvents sink in source.Sinks)
            {
                sink.RunTimeExceeded();
                sink.IsMachineCodeValid(ref isValid);
                sink.GetLocalMachineCode(ref machineCode);
                sink.SaveEvaluationInfo("evaluation data", ref handled);
            }
            Console.WriteLine("RunTimeExceeded: handler ran " + runTimeExceededRuns + " time(s)");
            Console.WriteLine("IsMachineCodeValid: " + isValid);
            Console.WriteLine("GetLocalMachineCode: " + machineCode);
            Console.WriteLine("SaveEvaluationInfo: Handled = " + handled);

            events.RunTimeExceeded -= runTimeExceeded;
            foreach (_DCryptoLicenseEvents sink in source.Sinks)
            {
                sink.RunTimeExceeded();
            }
            Console.WriteLine("RunTimeExceeded after its handler was removed: handler ran " + runTimeExceededRuns + " time(s) in all");

            ((IDisposable)events).Dispose();
            Console.WriteLine("Sinks left after Dispose: " + source.Sinks.Count);
            return 0;
        }
    }
}
