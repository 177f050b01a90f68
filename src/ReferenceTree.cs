#pragma warning disable 1591

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Declares the native entry points, delegate shapes and checks used to detect an attached
    /// debugger. Many native functions share the overload name IncreaseReference, so the parameter
    /// types decide which export is bound.
    /// </summary>
    internal sealed class ReferenceTree
    {
        /// <summary>
        /// These process access and information-class values are declared but not referenced in the
        /// methods shown; the calls below take their numbers from OutlineAttribute instead.
        /// </summary>
        internal const uint ProcessQueryInformation = 1024u;
        internal const uint ProcessDupHandle = 64u;
        internal const int ProcessBasicInformation = 0;
        /// <summary>
        /// Shared between IsDebuggerAttached and the CheckWindowClass callback. It is static
        /// because the native enumeration callback receives no state object, which makes concurrent
        /// checks race on it.
        /// </summary>
        private static bool debuggerWindowFound;

        /// <summary>
        /// Binds SetLastError. It is distinguished from the other IncreaseReference overloads only
        /// by its single uint parameter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
        internal static extern void IncreaseReference(
            uint reason);

        /// <summary>
        /// Binds CloseHandle. The IntPtr parameter distinguishes it from the string overload that
        /// binds LoadLibrary.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        internal static extern int IncreaseReference(
            System.IntPtr reason);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
        internal static extern System.IntPtr ListSymbol(
            uint reason,
            int previousGenerator,
            uint childAddress);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
        internal static extern uint IncreaseReference();

        /// <summary>
        /// SetLastError = true keeps the Win32 error code available through
        /// Marshal.GetLastWin32Error after a failed load.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern System.IntPtr IncreaseReference(
            string reason);

        /// <summary>
        /// Each GetProcAddress binding returns a different delegate type, so the marshaller turns
        /// the raw function pointer directly into a callable delegate. The return value is null
        /// when the export is not found, which is why callers test for null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern ReferenceTree.ProcessAttribute IncreaseReference(
            System.IntPtr reason,
            string previousGenerator);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern ReferenceTree.CommandHelper GetQueryDebugPortProc(
            System.IntPtr reason,
            string previousGenerator);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern ReferenceTree.TemplateSettings GetRemoteDebuggerCheckProc(
            System.IntPtr reason,
            string previousGenerator);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern ReferenceTree.StubQueue GetDebuggerCheckProc(
            System.IntPtr reason,
            string previousGenerator);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern ReferenceTree.NetworkTable GetOutputStringProc(
            System.IntPtr reason,
            string previousGenerator);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        internal static extern ReferenceTree.DatabaseStack GetEnumWindowsProc(
            System.IntPtr reason,
            string previousGenerator);

        /// <summary>
        /// Binds GetClassName. The int argument is the buffer capacity, and the return value is the
        /// number of characters copied, or zero on failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern int IncreaseReference(
            System.IntPtr reason,
            System.Text.StringBuilder previousGenerator,
            int childAddress);

        /// <summary>
        /// Sequential layout keeps the six pointer-sized fields in declaration order, so the
        /// managed class can be passed where native code expects a flat structure. Reordering or
        /// adding fields changes the expected size.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        internal sealed class FileSet
        {
            internal System.IntPtr reason;
            internal System.IntPtr previousGenerator;
            internal System.IntPtr childAddress;
            internal System.IntPtr container;
            internal System.IntPtr parentFilter;
            internal System.IntPtr outputHandle;
        }

        /// <summary>
        /// The debug-port value comes back through an out parameter. The int return is the native
        /// status code rather than the port itself.
        /// </summary>
        internal delegate int CommandHelper(
            System.IntPtr ProcessHandle,
            int ProcessInformationClass,
            out uint debugPort,
            uint ProcessInformationLength,
            out uint ReturnLength);

        internal delegate int ProcessAttribute(
            System.IntPtr ProcessHandle,
            int ProcessInformationClass,
            ReferenceTree.FileSet ProcessInformation,
            uint ProcessInformationLength,
            out uint ReturnLength);

        /// <summary>
        /// pbDebuggerPresent is passed by ref. Callers must initialise it before the call and
        /// should read it only after a successful (non-zero) return.
        /// </summary>
        internal delegate int TemplateSettings(
            System.IntPtr hProcess,
            ref int pbDebuggerPresent);

        internal delegate int StubQueue();

        internal delegate void NetworkTable(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            string lpOutputString);

        /// <summary>
        /// The window-enumeration callback signature. Returning zero stops the enumeration and
        /// non-zero continues it, per the EnumWindows contract.
        /// </summary>
        internal delegate int AspectScope(
            System.IntPtr wnd,
            System.IntPtr lParam);

        /// <summary>
        /// The delegate passed as lpEnumFunc must stay reachable until the native call returns, or
        /// the collector may free the thunk during enumeration.
        /// </summary>
        internal delegate int DatabaseStack(
            ReferenceTree.AspectScope lpEnumFunc,
            System.IntPtr lParam);

        /// <summary>
        /// Enumeration callback: compares one window's class name against a fixed list. On a match
        /// it sets debuggerWindowFound and returns a value meant to end the enumeration early.
        /// </summary>
        private static int CheckWindowClass(
            System.IntPtr reason,
            System.IntPtr previousGenerator)
        {
            string[] classNames = default;
            string windowClass = default, candidate = default;
            int result = default;
            string[] classNamesArray = default, names = default;
            int index = default;
            try
            {
                // The list is built and one slot is overwritten before use. The array must already
                // be long enough for that index, or this throws IndexOutOfRangeException inside a
                // native callback.
                classNamesArray = ReferenceSettings.IncreaseReference(OutlineAttribute.IncreaseReference(26036));
                classNamesArray[OutlineAttribute.IncreaseReference(26040)] = OutlineDictionary.IncreaseReference(198594);
                classNames = classNamesArray;
                windowClass = ListSymbol(reason);
                names = classNames;
                index = OutlineAttribute.IncreaseReference(26044);
                // Loop bound is the array length, re-read on every pass.
                while (index < (int)SelectionSet.IncreaseReference(names))
                {
                    candidate = names[index];
                    // The third argument selects the comparison mode. A zero result means the
                    // names are equal.
                    if (MethodScope.IncreaseReference(windowClass, candidate, OutlineAttribute.IncreaseReference(26048) != 0) == 0)
                    {
                        debuggerWindowFound = OutlineAttribute.IncreaseReference(26052) != 0;
                        result = OutlineAttribute.IncreaseReference(26056);
                        return result;
                    }
                    index += OutlineAttribute.IncreaseReference(26060);
                }
                return OutlineAttribute.IncreaseReference(26064);
            }
            catch (System.Exception ex)
            {
                // Every local is passed along with the exception for the error report, then the
                // original exception is rethrown with its stack intact.
                TemplateType.QuoteAspect(ex, reason, previousGenerator, classNames, windowClass, candidate, result, classNamesArray, names, index);
                throw;
            }
        }

        /// <summary>
        /// Reads a window's class name into a fixed-capacity buffer. The capacity passed is the
        /// buffer's own capacity, so long names are truncated rather than overflowing.
        /// </summary>
        internal static string ListSymbol(System.IntPtr reason)
        {
            System.Text.StringBuilder buffer = default;
            try
            {
                buffer = StreamManager.IncreaseReference(OutlineAttribute.IncreaseReference(26068));
                IncreaseReference(reason, buffer, ProcessQueue.IncreaseReference(buffer));
                return MenuList.IncreaseReference(buffer);
            }
            catch (System.Exception ex)
            {
                TemplateType.QuoteAspect(ex, reason, buffer);
                throw;
            }
        }

        /// <summary>
        /// Turns a positive debugger check into an exception, so callers need no result check. The
        /// message is built before the throw so the catch below can report it.
        /// </summary>
        internal static void ThrowIfDebuggerAttached()
        {
            string message = default;
            try
            {
                if (IsDebuggerAttached())
                {
                    message = OutlineDictionary.IncreaseReference(198609);
                    throw PartitionScope.IncreaseReference(AssistantScope.IncreaseReference(OutlineDictionary.IncreaseReference(198626), message));
                }
            }
            catch (System.Exception ex)
            {
                TemplateType.IncreaseReference(ex, message);
                throw;
            }
        }

        /// <summary>
        /// Runs a sequence of independent checks and returns at the first that fires. Order
        /// matters: cheaper managed checks come before process handles and window enumeration. Any
        /// failure in the inner try is swallowed, so an error counts as "no debugger" rather than
        /// propagating.
        /// </summary>
        internal static bool IsDebuggerAttached()
        {
            System.IntPtr kernelModule = default;
            ReferenceTree.StubQueue debuggerCheck = default;
            uint processId = default;
            System.IntPtr processHandle = default;
            ReferenceTree.TemplateSettings remoteDebuggerCheck = default;
            int debuggerPresent = default;
            bool closeHandleThrew = default;
            System.IntPtr userModule = default;
            ReferenceTree.DatabaseStack enumWindows = default;
            bool result = default;
            try
            {
                try
                {
                    // A managed-side check runs first and short-circuits all native probing.
                    if (ToolbarStack.IncreaseReference())
                    {
                        result = OutlineAttribute.IncreaseReference(26072) != 0;
                        return result;
                    }
                    // The module handle from LoadLibrary is reused for several GetProcAddress
                    // lookups below and is never freed here.
                    kernelModule = IncreaseReference(OutlineDictionary.IncreaseReference(198753));
                    debuggerCheck = GetDebuggerCheckProc(kernelModule, OutlineDictionary.IncreaseReference(198778));
                    // A missing export leaves the delegate null; that check is then skipped, not
                    // treated as a failure.
                    if (debuggerCheck != null)
                    {
                        if (TreeNodeResolver.IncreaseReference(debuggerCheck) != 0)
                        {
                            result = OutlineAttribute.IncreaseReference(26076) != 0;
                            return result;
                        }
                    }
                    processId = IncreaseReference();
                    // Opens a handle to the current process. The access rights and inherit flag
                    // come from the two numeric arguments.
                    processHandle = ListSymbol((uint)OutlineAttribute.IncreaseReference(26080), OutlineAttribute.IncreaseReference(26084), processId);
                    // The remote check runs only when the handle is non-zero. A failed OpenProcess
                    // skips straight to the next check.
                    if (XmlFileLayout.IncreaseReference(processHandle, System.IntPtr.Zero))
                    {
                        try
                        {
                            // The handle is closed in the finally even on the early return inside
                            // the try, so no handle leaks whichever way this block exits.
                            remoteDebuggerCheck = GetRemoteDebuggerCheckProc(kernelModule, OutlineDictionary.IncreaseReference(198813));
                            if (remoteDebuggerCheck != null)
                            {
                                debuggerPresent = OutlineAttribute.IncreaseReference(26088);
                                // Both conditions are required: the native call must succeed and
                                // the out flag must be non-zero. A failed call leaves
                                // debuggerPresent at its initial value.
                                if (TextFileTable.IncreaseReference(remoteDebuggerCheck, processHandle, ref debuggerPresent) != 0 && debuggerPresent != 0)
                                {
                                    result = OutlineAttribute.IncreaseReference(26092) != 0;
                                    return result;
                                }
                            }
                        }
                        finally
                        {
                            IncreaseReference(processHandle);
                        }
                    }
                    // The flag is reset before the probe so that only an exception from the call
                    // below can set it.
                    closeHandleThrew = OutlineAttribute.IncreaseReference(26096) != 0;
                    try
                    {
                        // Closes a handle built from a fixed number. The catch treats any managed
                        // exception raised by this call as a positive result; a normal return
                        // leaves the flag unset.
                        IncreaseReference(new System.IntPtr(OutlineAttribute.IncreaseReference(26100)));
                    }
                    catch
                    {
                        closeHandleThrew = OutlineAttribute.IncreaseReference(26104) != 0;
                    }
                    if (closeHandleThrew)
                    {
                        result = OutlineAttribute.IncreaseReference(26108) != 0;
                        return result;
                    }
                    try
                    {
                        // Window enumeration runs in its own try with an empty catch, so a failed
                        // load or lookup here cannot abort the method after earlier checks passed.
                        userModule = IncreaseReference(OutlineDictionary.IncreaseReference(198866));
                        enumWindows = GetEnumWindowsProc(userModule, OutlineDictionary.IncreaseReference(198887));
                        if (enumWindows != null)
                        {
                            // The shared flag is reset before enumerating, so a match left from an
                            // earlier call cannot leak into this one.
                            debuggerWindowFound = OutlineAttribute.IncreaseReference(26112) != 0;
                            // The callback delegate is created inline. It stays alive for the
                            // duration of this synchronous call only.
                            PageLayout.IncreaseReference(enumWindows, new ReferenceTree.AspectScope(CheckWindowClass), System.IntPtr.Zero);
                            if (debuggerWindowFound)
                            {
                                result = OutlineAttribute.IncreaseReference(26116) != 0;
                                return result;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
                // Reached when every check either failed to fire or threw inside the inner try.
                return OutlineAttribute.IncreaseReference(26120) != 0;
            }
            catch (System.Exception ex)
            {
                TemplateType.FreeNetwork(ex, kernelModule, debuggerCheck, processId, processHandle, remoteDebuggerCheck, debuggerPresent, closeHandleThrew, userModule, enumWindows, result);
                throw;
            }
        }
    }
}
