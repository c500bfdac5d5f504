using System.Runtime.InteropServices;

/// <summary>
/// The exit lock object and the app-domain exit table that the module plumbing in Module1 calls.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Stores value as the exit lock object, in a GC handle whose pointer lives in exitLockHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void setExitLock(object value) {
        if (exitLockHandle == null) {
            exitLockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
        }
        else {
            GCHandle handle = (GCHandle)exitLockGCHandle();
            handle.Target = value;
        }
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe object getExitLock() {
        if (exitLockHandle == null) {
            return null;
        }
        return ((GCHandle)exitLockGCHandle()).Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void freeExitLock() {
        if (exitLockHandle != null) {
            ((GCHandle)exitLockGCHandle()).Free();
            exitLockHandle = null;
        }
    }
    /// <summary>
    /// Appends an encoded entry to the table that _initatexit_app_domain made, doubling the table
    /// when it is full. Returns 0, or -1 where there is no table.
    /// </summary>
    internal static unsafe int _atexit_m_appdomain(delegate*<void> _Function) {
        int result = -1;
        tryEnterExitLock();
        try {
            if (__onexitbegin_app_domain != null) {
                delegate*<void>* begin = (delegate*<void>*)_decode_pointer(__onexitbegin_app_domain);
                delegate*<void>* end = (delegate*<void>*)_decode_pointer(__onexitend_app_domain);
                uint count = (uint)(end - begin);
                if (count >= __exit_list_size_app_domain) {
                    __exit_list_size_app_domain = __exit_list_size_app_domain * 2;
                    System.IntPtr block = Marshal.ReAllocHGlobal(new System.IntPtr(begin), new System.IntPtr(__exit_list_size_app_domain * sizeof(delegate*<void>)));
                    begin = (delegate*<void>*)block.ToPointer();
                    end = begin + count;
                    __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(begin);
                }
                *end = (delegate*<void>)_encode_pointer(_Function);
                __onexitend_app_domain = (delegate*<void>*)_encode_pointer(end + 1);
                result = 0;
            }
        }
        finally {
            tryLeaveExitLock();
        }
        return result;
    }
    /// <summary>
    /// Runs the exit table from the last entry to the first, then frees it and releases the lock
    /// reference that _initatexit_app_domain took.
    /// </summary>
    internal static unsafe void _app_exit_callback() {
        if (__onexitbegin_app_domain != null) {
            delegate*<void>* begin = (delegate*<void>*)_decode_pointer(__onexitbegin_app_domain);
            delegate*<void>* end = (delegate*<void>*)_decode_pointer(__onexitend_app_domain);
            while (end > begin) {
                end = end - 1;
                ((delegate*<void>)_decode_pointer(*end))();
            }
            Marshal.FreeHGlobal(new System.IntPtr(begin));
            __onexitbegin_app_domain = null;
            __onexitend_app_domain = null;
            releaseExitLock();
        }
    }
    internal static unsafe void __clean_type_info_names() {
        fixed (__type_info_node* root = &__type_info_root_node) {
            __clean_type_info_names_internal(root);
        }
    }
    /// <summary>
    /// Module initialisation: makes the exit table, lets onDomainUnload run it, and registers for
    /// unload.
    /// </summary>
    internal static unsafe void initializeModuleExit(LanguageSupport* support) {
        _initatexit_app_domain();
        exitTableReady = 1;
        registerModuleUnload(support);
    }
}
