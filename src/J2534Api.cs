/*
 * Loads a native pass-through driver with LoadLibrary and turns each PassThru export found by
 * GetProcAddress into a stdcall delegate field. Callers invoke a field through Fn, which raises
 * ERR_NOT_SUPPORTED when that export was absent. A non-zero result becomes an exception built by
 * Error, which asks the driver for its last-error text. PassThruIoctl shows this pattern end to
 * end. J2534ApiUnload frees the module, and every bound delegate points into it, so unloading
 * belongs after the last driver call.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Loads a vendor's J2534 v05.00 driver and binds its exports. Every call that returns an
    /// error throws J2534Exception with the driver's PassThruGetLastError text.
    /// </summary>
    internal class J2534Api
    {
        /// <summary>
        /// With the Ansi charset the path is marshaled as a single-byte string. SetLastError keeps
        /// the Win32 failure code available after the call.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string fileName);

        /// <summary>
        /// GetProcAddress accepts only single-byte export names, which the Ansi charset matches.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr module, string procName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr module);

        /// <summary>
        /// Each delegate declares StdCall so the managed call matches the driver's exported calling
        /// convention; with a mismatch, the stack would not be cleaned up correctly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err ScanForDevicesFn(ref uint deviceCount);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err GetNextDeviceFn(ref SDEVICE device);
        /// <summary>
        /// The name goes to the driver as a null-terminated single-byte string. The driver writes
        /// the new device handle into the out parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        internal delegate J2534Err OpenFn(string name, out uint deviceId);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err IdFn(uint id);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err ConnectFn(uint deviceId, uint protocolId, uint flags, uint baudRate, RESOURCE_STRUCT resources, out uint channelId);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err LogicalConnectFn(uint physicalChannelId, uint protocolId, uint flags, IntPtr channelDescriptor, out uint channelId);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err SelectFn(IntPtr channelSet, uint selectType, uint timeout);
        /// <summary>
        /// numMsgs is passed by reference so the driver can write back a count through the same
        /// variable.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err ReadMsgsFn(uint channelId, IntPtr msgs, ref uint numMsgs, uint timeout);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err QueueMsgsFn(uint channelId, IntPtr msgs, ref uint numMsgs);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err StartPeriodicMsgFn(uint channelId, IntPtr msg, out uint msgId, uint timeInterval);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err StopFn(uint channelId, uint id);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err StartMsgFilterFn(uint channelId, uint filterType, IntPtr mask, IntPtr pattern, out uint filterId);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err SetProgrammingVoltageFn(uint deviceId, RESOURCE_STRUCT resources, uint voltage);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err ReadVersionFn(uint deviceId, StringBuilder firmware, StringBuilder dll, StringBuilder api);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err GetLastErrorFn(StringBuilder description);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate J2534Err IoctlFn(uint controlTarget, uint ioctlId, IntPtr input, IntPtr output);

        private IntPtr module;
        internal ScanForDevicesFn ScanForDevices;
        internal GetNextDeviceFn GetNextDevice;
        internal OpenFn Open;
        /// <summary>
        /// Close, Disconnect and LogicalDisconnect share IdFn because each takes a single handle.
        /// </summary>
        internal IdFn Close;
        internal ConnectFn Connect;
        internal IdFn Disconnect;
        internal LogicalConnectFn LogicalConnect;
        internal IdFn LogicalDisconnect;
        internal SelectFn Select;
        internal ReadMsgsFn ReadMsgs;
        internal QueueMsgsFn QueueMsgs;
        internal StartPeriodicMsgFn StartPeriodicMsg;
        /// <summary>
        /// StopPeriodicMsg and StopMsgFilter share StopFn: a channel plus the id of the message or
        /// filter to stop.
        /// </summary>
        internal StopFn StopPeriodicMsg;
        internal StartMsgFilterFn StartMsgFilter;
        internal StopFn StopMsgFilter;
        internal SetProgrammingVoltageFn SetProgrammingVoltage;
        internal ReadVersionFn ReadVersion;
        internal GetLastErrorFn GetLastError;
        internal IoctlFn Ioctl;

        public J2534Api(string functionLibrary)
        {
            // A zero handle means the library could not be loaded, for example a missing file or a
            // DLL of the wrong bitness for this process.
            module = LoadLibrary(functionLibrary);
            if (module == IntPtr.Zero)
            {
                // No driver is loaded, so there is no PassThruGetLastError to ask for text; a
                // fixed message is used instead.
                throw new J2534Exception("Unable to load " + functionLibrary, J2534Err.ERR_FAILED);
            }
            // A missing export does not stop construction; it only leaves that field null, so a
            // partial driver still loads.
            ScanForDevices = Bind<ScanForDevicesFn>("PassThruScanForDevices");
            GetNextDevice = Bind<GetNextDeviceFn>("PassThruGetNextDevice");
            Open = Bind<OpenFn>("PassThruOpen");
            Close = Bind<IdFn>("PassThruClose");
            Connect = Bind<ConnectFn>("PassThruConnect");
            Disconnect = Bind<IdFn>("PassThruDisconnect");
            LogicalConnect = Bind<LogicalConnectFn>("PassThruLogicalConnect");
            LogicalDisconnect = Bind<IdFn>("PassThruLogicalDisconnect");
            Select = Bind<SelectFn>("PassThruSelect");
            ReadMsgs = Bind<ReadMsgsFn>("PassThruReadMsgs");
            QueueMsgs = Bind<QueueMsgsFn>("PassThruQueueMsgs");
            StartPeriodicMsg = Bind<StartPeriodicMsgFn>("PassThruStartPeriodicMsg");
            StopPeriodicMsg = Bind<StopFn>("PassThruStopPeriodicMsg");
            StartMsgFilter = Bind<StartMsgFilterFn>("PassThruStartMsgFilter");
            StopMsgFilter = Bind<StopFn>("PassThruStopMsgFilter");
            SetProgrammingVoltage = Bind<SetProgrammingVoltageFn>("PassThruSetProgrammingVoltage");
            ReadVersion = Bind<ReadVersionFn>("PassThruReadVersion");
            GetLastError = Bind<GetLastErrorFn>("PassThruGetLastError");
            Ioctl = Bind<IoctlFn>("PassThruIoctl");
        }

        /// <summary>
        /// A missing export leaves its delegate null; calling it then fails with ERR_NOT_SUPPORTED.
        /// </summary>
        private T Bind<T>(string export) where T : class
        {
            IntPtr fn = GetProcAddress(module, export);
            // The delegate type's attributes (calling convention, charset) control how arguments
            // are marshaled for the raw address.
            return fn == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer(fn, typeof(T)) as T;
        }

        public void J2534ApiUnload()
        {
            // The guard and the reset to zero make repeated unload calls harmless and prevent a
            // second FreeLibrary on the same handle.
            if (module != IntPtr.Zero)
            {
                FreeLibrary(module);
                module = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The exception for a non-zero return, with the driver's last-error text. Callers throw
        /// it themselves, so its TargetSite names the API call that failed.
        /// </summary>
        internal J2534Exception Error(J2534Err result)
        {
            // The driver copies its description into this buffer, so its capacity must exist
            // before the call.
            StringBuilder lastError = new StringBuilder(256);
            // Short-circuiting avoids invoking a null delegate. If the text cannot be fetched, the
            // buffer is cleared so the exception never carries partial contents.
            if (GetLastError == null || GetLastError(lastError) != J2534Err.STATUS_NOERROR)
            {
                lastError.Clear();
            }
            return new J2534Exception(result, lastError);
        }

        internal T Fn<T>(T fn) where T : class
        {
            // This lets call sites write Fn(X)(args) as one expression. A null export throws
            // ERR_NOT_SUPPORTED with empty text, without querying the driver.
            if (fn == null) { throw new J2534Exception(J2534Err.ERR_NOT_SUPPORTED, new StringBuilder()); }
            return fn;
        }

        public void PassThruIoctl(uint controlTarget, IoctlId ioctlId, IntPtr input, IntPtr output)
        {
            // The enum is cast to uint to match the native signature; controlTarget is passed
            // through unchanged.
            J2534Err result = Fn(Ioctl)(controlTarget, (uint)ioctlId, input, output);
            // The exception is thrown here rather than inside Error, so the stack trace points at
            // this method.
            if (result != J2534Err.STATUS_NOERROR) { throw Error(result); }
        }
    }
}
