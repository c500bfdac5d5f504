/*
 * Supports a mixed-mode module's load and unload, and supplies numeric routines for a sampled
 * signal. Load-time code keeps its current error message in a GC-handle slot, so a failure reports
 * the text of the last stage reached, and a failed load runs the exit callbacks before it
 * rethrows. Exit callbacks live in a per-domain table guarded by a reference-counted lock, and the
 * first domain-unload event runs them; the first entry frees a list of undecorated type names that
 * is built lazily under a native lock. The signal routines smooth an array in place with Gaussian,
 * median or mean windows, differentiate it with a five-point stencil, and compute extremes, a mean
 * and gaps between indexed times, while Main opens a Windows Forms window.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ConstrainedExecution;
using vc_attributes;
using b;
using a;

internal partial class Module1
{
    /// <summary>
    /// Zero until an unload event claims the exit callbacks; apart from initExitCallbacksRun,
    /// nothing here sets it back.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int exitCallbacksRun;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static double startupInfinity;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType startupWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State aw;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static double startupInfinityCopy;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType startupNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType startupReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool bd;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe startupYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe startupMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType startupRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe startupNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State bn;
    /// <summary>
    /// Must be nonzero before onDomainUnload will run the exit callbacks; initExitTableReady sets
    /// it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int exitTableReady;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State bt;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State bx;
    /// <summary>
    /// Capacity of the exit table in entries; _initatexit_app_domain sets it to 32 for a 128-byte
    /// block, which gives four bytes per entry, the pointer width that the int casts in this class
    /// assume.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the exit table, stored in the encoded form returned by _encode_pointer rather than
    /// as a plain address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exitWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exitNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exitReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe exitYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe exitMaybe;
    /// <summary>
    /// End of the used part of the table; it starts equal to the start pointer, so a fresh table
    /// holds no entries.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exitRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe exitNo;
    /// <summary>
    /// Raw GC handle of the object used as the exit lock; when it is null, exitLockGCHandle returns
    /// null and the lock counts as absent.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* exitLockHandle;
    /// <summary>
    /// Number of outstanding references to the exit lock; addExitLockReference resets it to 0 when
    /// it creates the lock, and any release that brings it back to 0 frees the lock.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int exitLockReferences;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType tokenWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType tokenNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType tokenReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe tokenYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe tokenMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType tokenRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe tokenNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exceptionWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exceptionNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exceptionReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe exceptionYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe exceptionMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType exceptionRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe exceptionNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static k dw;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator completeObjectLocator;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.l ea;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType typeInfoWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor classHierarchyDescriptor;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType typeInfoNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType typeInfoReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe typeInfoYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe typeInfoMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType typeInfoRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe typeInfoNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static m ep;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 baseClassDescriptor;
    /// <summary>
    /// Declared with the list-head layout that buildTypeInfoName and
    /// __clean_type_info_names_internal use: the word at offset 4 points to the first node.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __type_info_node __type_info_root_node;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType plainWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType plainNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType plainReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe plainYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe plainMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType plainRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe plainNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static double mathInfinityCopy;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static double mathInfinity;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType mathReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType mathWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType mathRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType mathNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe mathMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe mathNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe mathYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ge;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int gf;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool gg;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.y gh;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.z gi;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.aa gj;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.ab gk;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int gl;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int gm;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int gn;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.ad ActivationCode;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.ae CrossNumber;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static a.af MainNumber;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static DATA data;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static double signalInfinityCopy;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static double signalInfinity;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType signalReadWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType signalWrite;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType signalRead;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static AccessType signalNoAccess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe signalMaybe;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe signalNo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static YesNoMaybe signalYes;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int hj;

    /// <summary>
    /// Native CRT lock by number. This class takes lock 14 around the type-name list and releases
    /// it with _unlock in a finally block, so each _lock here is matched by one _unlock.
    /// </summary>
    [DllImport("MSVCR90.dll",CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    public static extern void _unlock(int _File);
    [DllImport("MSVCR90.dll",CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    public static extern void _lock(int _File);
    /// <summary>
    /// Activation-context imports used by the ActivationContext helpers below, which keep the
    /// handle and the cookie in the first two words of the structure.
    /// </summary>
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseActCtx(void* p0);
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeactivateActCtx(uint p0,uint p1);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int clock();
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ActivateActCtx(void* p0,uint*p1);
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateActCtxW(tagACTCTXW* p0);
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__*  GetModuleHandleW(char* p0);
    /// <summary>
    /// Two overloads bound to different native entry points: one adds an inner exception, and the
    /// other carries only the message text read from a string slot.
    /// </summary>
    [DllImport("msvcm90.dll",EntryPoint="?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@P$AAVException@3@@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0,System.Exception p1);
    [DllImport("msvcm90.dll",EntryPoint="?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);
    [DllImport("msvcm90.dll",EntryPoint="?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void DoDllLanguageSupportValidation();
    [DllImport("msvcm90.dll",EntryPoint="?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVException@System@@0@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(System.Exception p0,System.Exception p1);
    /// <summary>
    /// Receives onDomainUnload from registerModuleUnload, and that registration is how the exit
    /// callbacks get run when the domain unloads.
    /// </summary>
    [DllImport("msvcm90.dll",EntryPoint="?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXP$AAVEventHandler@System@@@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleUninitializer(System.EventHandler p0);
    /// <summary>
    /// _encode_pointer stores the exit table start; _decode_pointer and _encoded_null are the
    /// matching imports, one for reading an encoded value back and one for producing an encoded
    /// empty value.
    /// </summary>
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * _encode_pointer(void*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * _decode_pointer(void*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * _encoded_null();
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * __AdjustPointer(void*p0,PMD*p1);
    [DllImport("MSVCR90.dll",EntryPoint="?_inconsistency@@YAXXZ",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _inconsistency();
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _IsExceptionObjectToBeDestroyed(void*p0);
    [DllImport("MSVCR90.dll",EntryPoint="?terminate@@YAXXZ",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
    [DllImport("MSVCR90.dll",EntryPoint="?_ValidateRead@@YAHPBXI@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _ValidateRead(void*p0,uint p1);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe _tiddata* _getptd();
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FrameInfo*  _CreateFrameInfo(FrameInfo*p0,void*p1);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcmp(sbyte*p0,sbyte*p1);
    [DllImport("MSVCR90.dll",EntryPoint="?_ValidateWrite@@YAHPAXI@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _ValidateWrite(void*p0,uint p1);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _FindAndUnlinkFrame(FrameInfo*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * memmove(void*p0,void*p1,uint p2);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS*p0);
    [DllImport("MSVCR90.dll",EntryPoint="??3@YAXPAX@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcpy_s(sbyte*p0,uint p1,sbyte*p2);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * __unDNameHelper(sbyte*p0,sbyte*p1,int p2,ushort p3);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint strlen(sbyte*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * malloc(uint p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _invoke_watson(char*p0,char*p1,char*p2,uint p3,uint p4);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int abs(int p0);
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int QueryPerformanceFrequency(_LARGE_INTEGER*p0);
    [DllImport("KERNEL32.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int QueryPerformanceCounter(_LARGE_INTEGER*p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe long _atoi64(sbyte*p0);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4Close(SENSE4_CONTEXT*p0);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4Execute(SENSE4_CONTEXT*p0,sbyte*p1,void*p2,uint p3,void*p4,uint p5,uint*p6);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4VerifyPin(SENSE4_CONTEXT*p0,byte*p1,uint p2,uint p3);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4ChangeDir(SENSE4_CONTEXT*p0,sbyte*p1);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4Control(SENSE4_CONTEXT*p0,uint p1,void*p2,uint p3,void*p4,uint p5,uint*p6);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4Open(SENSE4_CONTEXT*p0);
    [DllImport("sense4.dll",SetLastError=true,CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint S4Enum(SENSE4_CONTEXT*p0,uint*p1);
    /// <summary>
    /// Native operator new. The filters pass it a byte count that becomes 4294967295 when their
    /// size check fails.
    /// </summary>
    [DllImport("MSVCR90.dll",EntryPoint="??2@YAPAXI@Z",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void * @new(uint p0);
    [DllImport("MSVCR90.dll",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double exp(double p0);
    // Each compiled unit keeps its own copies of the vc_attributes constants, and some of infinity,
    // set by initialisers that nothing calls. The prefix names the code that follows a unit's
    // initialisers; plain and math are two units with no code of their own.
    internal static void initStartupYes()
    {
        startupYes = YesNoMaybe.Yes;
    }
    internal static void initStartupNo()
    {
        startupNo = YesNoMaybe.No;
    }
    internal static void initStartupMaybe()
    {
        startupMaybe = YesNoMaybe.Maybe;
    }
    internal static void initStartupNoAccess()
    {
        startupNoAccess = AccessType.NoAccess;
    }
    internal static void initStartupRead()
    {
        startupRead = AccessType.Read;
    }
    internal static void initStartupWrite()
    {
        startupWrite = AccessType.Write;
    }
    internal static void initStartupReadWrite()
    {
        startupReadWrite = AccessType.ReadWrite;
    }
    internal static void initStartupInfinity()
    {
        startupInfinity = double.PositiveInfinity;
    }
    internal static void initStartupInfinityCopy()
    {
        startupInfinityCopy = startupInfinity;
    }
    internal static void initExitTableReady()
    {
        exitTableReady = 0;
    }
    internal static void initExitCallbacksRun()
    {
        exitCallbacksRun = 0;
    }
    internal static void hv()
    {
        bd = false;
    }
    internal static void hw()
    {
        bt = Progress.State.Uninitialized;
    }
    internal static void hx()
    {
        bn = Progress.State.Uninitialized;
    }
    internal static void hy()
    {
        bx = Progress.State.Uninitialized;
    }
    internal static void hz()
    {
        aw = Progress.State.Uninitialized;
    }
    /// <summary>
    /// Lays out a context as three words: the handle at offset 0 is set to -1 (none), the
    /// activation cookie at offset 4 is set to 0, and the message string slot at offset 8 gets its
    /// own GC handle. The other helpers test these same sentinels.
    /// </summary>
    internal static unsafe ActivationContext * initActivationContext(ActivationContext *context)
    {
        *((int*)context) = -1;
        *((int*)((byte*)context + 4)) = 0;
        allocStringHandle((StringHandle*)((byte*)context + 8));
        return context;
    }
    /// <summary>
    /// Reading -1 as a uint gives uint.MaxValue, so this makes the same no-handle test that the
    /// other helpers make with -1. When a handle exists, ActivateActCtx writes its cookie into
    /// offset 4, and deactivateActivationContext later reads it from there.
    /// </summary>
    internal static unsafe void activateActivationContext(ActivationContext *context)
    {
        uint handle = (uint)(*((int*)context));
        if (handle != uint.MaxValue) {
            ActivateActCtx((void*)handle , (uint*)((byte*)context + 4));
        }
    }
    /// <summary>
    /// The cookie is cleared before DeactivateActCtx is called, so a second call does nothing even
    /// when the first one fails. On failure, the context's own message slot at offset 8 receives
    /// the error text, and that text is thrown as a module-load exception.
    /// </summary>
    internal static unsafe void deactivateActivationContext(ActivationContext *context)
    {
        if (*((int*)context) != -1) {
            uint cookie = (uint)(*((int*)((byte*)context + 4)));
            if (cookie != 0) {
                *((int*)((byte*)context + 4)) = 0;
                if (DeactivateActCtx(0u , cookie) == 0) {
                    StringHandle* message = (StringHandle*)((byte*)context + 8);
                    setStringHandleText(message , "The C++ module failed to Deactivate WinSXS Activation Context.\n");
                    ThrowModuleLoadException(getStringHandleText(message));
                }
            }
        }
    }
    /// <summary>
    /// Deactivation runs first, while the handle is still valid. Resetting the handle to -1
    /// afterwards makes a repeated release do nothing.
    /// </summary>
    internal static unsafe void releaseActivationContext(ActivationContext *context)
    {
        if (*((int*)context) != -1) {
            deactivateActivationContext(context);
            ReleaseActCtx((void*)(*((int*)context)));
            *((int*)context) = -1;
        }
    }
    /// <summary>
    /// The message goes into the support slot before registration happens. So when this runs inside
    /// initializeModule and RegisterModuleUninitializer throws, the handler there reports this text
    /// instead of the generic one.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void registerModuleUnload(LanguageSupport *support)
    {
        setStringHandleText((StringHandle*)support , "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(onDomainUnload));
    }
    /// <summary>
    /// Wraps _app_exit_callback so that cleanupFailedLoad can call it inside its own try block.
    /// </summary>
    internal static void runAppExitCallback()
    {
        _app_exit_callback();
    }
    /// <summary>
    /// Because &amp;&amp; short-circuits, no exchange happens while exitTableReady is zero. An
    /// early event therefore leaves exitCallbacksRun at 0, and a later event can still run the
    /// callbacks.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void onDomainUnload(object source,System.EventArgs arguments)
    {
        // The Interlocked exchange on exitCallbacksRun lets only the first unload event run the
        // exit callbacks, even if several events fire.
        if (exitTableReady != 0 && System.Threading.Interlocked.Exchange(ref exitCallbacksRun , 1) == 0) {
            _app_exit_callback();
        }
    }
    /// <summary>
    /// Runs the exit callbacks to undo what a partial load registered. If they throw, the load
    /// failure and the cleanup failure go out together as one nested exception; a non-CLS throw
    /// passes null as the second one. If they succeed, this method returns and the caller throws
    /// its own load exception.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    internal static unsafe void cleanupFailedLoad(LanguageSupport *support , System.Exception innerException)
    {
        try {
            runAppExitCallback();
        }
        catch (System.Exception exception) {
            ThrowNestedModuleLoadException(innerException , exception);
        }
        catch {
            ThrowNestedModuleLoadException(innerException , null);
        }
    }
    /// <summary>
    /// The generic message is set first, and later stages may overwrite the slot with more specific
    /// text, so the handler reports whatever text is current when something throws. Cleanup runs
    /// before the load exception is thrown, and if cleanup itself throws, that exception leaves
    /// first.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void initializeModule(LanguageSupport *support)
    {
        try {
            setStringHandleText((StringHandle*)support , "The C++ module failed to load.\n");
            initializeModuleExit(support);
        }
        catch (System.Exception exception) {
            cleanupFailedLoad(support , exception);
            ThrowModuleLoadException(getStringHandleText((StringHandle*)support) , exception);
        }
        catch {
            cleanupFailedLoad(support , null);
            ThrowModuleLoadException(getStringHandleText((StringHandle*)support) , null);
        }
    }
    /// <summary>
    /// The support structure starts with a string slot, so casting its address to StringHandle*
    /// gives the slot that initializeModule and registerModuleUnload write their messages into.
    /// </summary>
    internal static unsafe LanguageSupport * initLanguageSupport(LanguageSupport *support)
    {
        allocStringHandle((StringHandle*)support);
        return support;
    }
    internal static unsafe void releaseLanguageSupport(LanguageSupport *support)
    {
        freeStringHandle((StringHandle*)support);
    }
    /// <summary>
    /// Allocates a GC handle with no target. setStringHandleText later points it at a message, and
    /// freeStringHandle frees it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StringHandle * allocStringHandle(StringHandle *slot)
    {
        // The handle's IntPtr is stored as an int in the slot's first four bytes, and each of the
        // other slot helpers rebuilds the GCHandle from that int.
        System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *((int*)slot) = handle.ToInt32();
        return slot;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot; the slot needs allocStringHandle again before set or
    /// get can use it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void freeStringHandle(StringHandle*slot)
    {
        System.IntPtr pointer = new System.IntPtr(*((int*)slot));
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *((int*)slot) = 0;
    }
    /// <summary>
    /// Replacing the target keeps the string reachable through the handle until the target is
    /// replaced again or the handle is freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StringHandle * setStringHandleText(StringHandle*slot,string text)
    {
        System.IntPtr pointer = new System.IntPtr(*((int*)slot));
        GCHandle handle = (GCHandle)pointer;
        handle.Target = text;
        return slot;
    }
    /// <summary>
    /// Returns null until setStringHandleText has run, because allocStringHandle creates the handle
    /// with no target.
    /// </summary>
    internal static unsafe string getStringHandleText(StringHandle*slot)
    {
        System.IntPtr pointer = new System.IntPtr(*((int*)slot));
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }
    internal static void initExitYes()
    {
        exitYes = YesNoMaybe.Yes;
    }
    internal static void initExitNo()
    {
        exitNo = YesNoMaybe.No;
    }
    internal static void initExitMaybe()
    {
        exitMaybe = YesNoMaybe.Maybe;
    }
    internal static void initExitNoAccess()
    {
        exitNoAccess = AccessType.NoAccess;
    }
    internal static void initExitRead()
    {
        exitRead = AccessType.Read;
    }
    internal static void initExitWrite()
    {
        exitWrite = AccessType.Write;
    }
    internal static void initExitReadWrite()
    {
        exitReadWrite = AccessType.ReadWrite;
    }
    /// <summary>
    /// Both entry points pass the function to _atexit_m_appdomain and return its result unchanged.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> _Function) {
        return _atexit_m_appdomain(_Function);
    }
    internal static unsafe int atexit(delegate*<void> _Function) {
        return _atexit_m_appdomain(_Function);
    }
    /// <summary>
    /// Returns the lock's GCHandle boxed as a ValueType, so that null can stand for the case where
    /// exitLockHandle is null and no lock exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType exitLockGCHandle() {
        if (exitLockHandle != null) {
            System.IntPtr pointer = new System.IntPtr(exitLockHandle);
            return GCHandle.FromIntPtr(pointer);
        }
        return null;
    }
    /// <summary>
    /// Clears the raw handle and then passes the value to setExitLock; addExitLockReference uses
    /// the same two steps when it creates the lock.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void resetExitLock(object value) {
        exitLockHandle = null;
        setExitLock(value);
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hasExitLock() {
        return getExitLock() != null;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void addExitLockReference() {
        // Creates the lock object on first use and resets the count. Each call then adds one
        // reference, which removeExitLockReference/releaseExitLock release.
        if (!hasExitLock()) {
            object lockObject = new object();
            exitLockHandle = null;
            setExitLock(lockObject);
            exitLockReferences = 0;
        }
        exitLockReferences = exitLockReferences + 1;
    }
    /// <summary>
    /// Behaves the same as releaseExitLock. Example: after two adds the count is 2; the first
    /// removal leaves 1, the second reaches 0 and frees the lock, and a later add creates a new
    /// lock.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void removeExitLockReference() {
        exitLockReferences = exitLockReferences - 1;
        if (exitLockReferences == 0) {
            freeExitLock();
        }
    }
    /// <summary>
    /// Both methods assume the lock exists. With no lock, getExitLock's null result goes straight
    /// to Monitor, whose Enter and Exit throw ArgumentNullException; use tryEnterExitLock and
    /// tryLeaveExitLock when the lock may be absent.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void enterExitLock() {
        System.Threading.Monitor.Enter(getExitLock());
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static void leaveExitLock() {
        System.Threading.Monitor.Exit(getExitLock());
    }
    /// <summary>
    /// Returns false and does nothing when no lock exists, so a caller should call tryLeaveExitLock
    /// only after this has returned true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tryEnterExitLock() {
        bool entered = false;
        if (hasExitLock()) {
            System.Threading.Monitor.Enter(getExitLock());
            entered = true;
        }
        return entered;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tryLeaveExitLock() {
        bool exited = false;
        if (hasExitLock()) {
            System.Threading.Monitor.Exit(getExitLock());
            exited = true;
        }
        return exited;
    }
    /// <summary>
    /// Adds one reference, creating the lock if none exists, then reports whether the lock now
    /// exists; each true result needs a matching releaseExitLock.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool acquireExitLock() {
        addExitLockReference();
        return hasExitLock();
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static void releaseExitLock() {
        exitLockReferences = exitLockReferences - 1;
        if (exitLockReferences == 0) {
            freeExitLock();
        }
    }
    /// <summary>
    /// The table is built only when the lock can be acquired: a 128-byte block of 32 four-byte
    /// entries, with start and end set to the same encoded pointer so that it begins empty. The
    /// first registration is __clean_type_info_names, so the type-name list is freed when the
    /// callbacks run. The reference taken by acquireExitLock is still held after return, and the
    /// result is 1 in either case.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        if (acquireExitLock()) {
            System.IntPtr block = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
            _atexit_m_appdomain(&__clean_type_info_names);
        }
        return 1;
    }
    internal static void initTokenYes()
    {
        tokenYes = YesNoMaybe.Yes;
    }
    internal static void initTokenNo()
    {
        tokenNo = YesNoMaybe.No;
    }
    internal static void initTokenMaybe()
    {
        tokenMaybe = YesNoMaybe.Maybe;
    }
    internal static void initTokenNoAccess()
    {
        tokenNoAccess = AccessType.NoAccess;
    }
    internal static void initTokenRead()
    {
        tokenRead = AccessType.Read;
    }
    internal static void initTokenWrite()
    {
        tokenWrite = AccessType.Write;
    }
    internal static void initTokenReadWrite()
    {
        tokenReadWrite = AccessType.ReadWrite;
    }
    /// <summary>
    /// Takes the handle of the module that defines ThisModule, which is the module whose metadata
    /// tokens resolveMethodToken resolves.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle thisModuleHandle() {
        return typeof(ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// The numeric value of the function pointer is read as a method token and is not called. It is
    /// resolved in this module and replaced by that method's native entry point, and a value that
    /// is not a valid token makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> resolveMethodToken(delegate*<void*> methodToken) {
        System.ModuleHandle module = thisModuleHandle();
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
    internal static void initExceptionYes()
    {
        exceptionYes = YesNoMaybe.Yes;
    }
    internal static void initExceptionNo()
    {
        exceptionNo = YesNoMaybe.No;
    }
    internal static void initExceptionMaybe()
    {
        exceptionMaybe = YesNoMaybe.Maybe;
    }
    internal static void initExceptionNoAccess()
    {
        exceptionNoAccess = AccessType.NoAccess;
    }
    internal static void initExceptionRead()
    {
        exceptionRead = AccessType.Read;
    }
    internal static void initExceptionWrite()
    {
        exceptionWrite = AccessType.Write;
    }
    internal static void initExceptionReadWrite()
    {
        exceptionReadWrite = AccessType.ReadWrite;
    }
    /// <summary>
    /// Reads the exception record that ppExcept points to. When the record passes the marker checks
    /// and its word at offset 28 is zero, the record kept in the per-thread data at offset 136 is
    /// used instead. Frame info is then built in pStorage from the record's word at offset 24, the
    /// per-thread words at 136 and 140 are saved into pStorage at 8 and 12, and the chosen record
    /// becomes the per-thread value at 136. With no record, both saved words become -1.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    internal static unsafe int ___CxxRegisterExceptionObject(void*ppExcept,void*pStorage) {
        if (ppExcept != null && *((int*)ppExcept) != 0) {
            EHExceptionRecord* record = (EHExceptionRecord*)(*((int*)ppExcept));
            if (*((int*)record) == unchecked((int)0xE06D7363) && *((int*)((byte*)record + 16)) == 3) {
                // Substitution happens only when the word at offset 28 is zero; a record that
                // passes the first test but has a nonzero word there keeps its own address.
                if (*((int*)((byte*)record + 20)) == 26820608 || *((int*)((byte*)record + 28)) == 0) {
                    if (*((int*)((byte*)record + 28)) == 0) {
                        record = (EHExceptionRecord*)(*((int*)((byte*)_getptd() + 136)));
                    }
                }
            }
            _CreateFrameInfo((FrameInfo*)pStorage , (void*)(*((int*)((byte*)record + 24))));
            *((int*)((byte*)pStorage + 8)) = *((int*)((byte*)_getptd() + 136));
            *((int*)((byte*)pStorage + 8 + 4)) = *((int*)((byte*)_getptd() + 140));
            *((int*)((byte*)_getptd() + 136)) = (int)record;
        }
        else {
            *((int*)((byte*)pStorage + 8)) = (-1);
            *((int*)((byte*)pStorage + 8 + 4)) = (-1);
        }
        // Each call lowers the per-thread counter at offset 144, which ___CxxDetectRethrow raises.
        // Clamping at 0 keeps an unmatched call from driving it negative: a counter at 0 goes to
        // -1 and is reset to 0.
        int* processingThrow = (int*)((byte*)_getptd() + 144);
        *processingThrow = *processingThrow - 1;
        if (*((int*)((byte*)_getptd() + 144)) < 0) {
            *((int*)((byte*)_getptd() + 144)) = 0;
        }
        return 1;
    }
    /// <summary>
    /// Returns 1 only for a record that passes the same checks as in ___CxxRegisterExceptionObject
    /// and has a zero word at offset 28, and only in that case does it raise the per-thread counter
    /// at offset 144. A null ppExcept returns 0 before anything is read.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    internal static unsafe int ___CxxDetectRethrow(void*ppExcept) {
        if (ppExcept == null) {
            return 0;
        }
        EHExceptionRecord* record = (EHExceptionRecord*)(*((int*)ppExcept));
        if (*((int*)record) == unchecked((int)0xE06D7363) && *((int*)((byte*)record + 16)) == 3) {
            if (*((int*)((byte*)record + 20)) == 26820608 || *((int*)((byte*)record + 28)) == 0) {
                if (*((int*)((byte*)record + 28)) == 0) {
                    int* processingThrow = (int*)((byte*)_getptd() + 144);
                    *processingThrow = *processingThrow + 1;
                    return 1;
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// Size of the storage passed as pStorage. The register routine writes the words at offsets 8
    /// and 12, which end at byte 16.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    internal static int ___CxxQueryExceptionSize() {
        return 16;
    }
    internal static void initTypeInfoYes()
    {
        typeInfoYes = YesNoMaybe.Yes;
    }
    internal static void initTypeInfoNo()
    {
        typeInfoNo = YesNoMaybe.No;
    }
    internal static void initTypeInfoMaybe()
    {
        typeInfoMaybe = YesNoMaybe.Maybe;
    }
    internal static void initTypeInfoNoAccess()
    {
        typeInfoNoAccess = AccessType.NoAccess;
    }
    internal static void initTypeInfoRead()
    {
        typeInfoRead = AccessType.Read;
    }
    internal static void initTypeInfoWrite()
    {
        typeInfoWrite = AccessType.Write;
    }
    internal static void initTypeInfoReadWrite()
    {
        typeInfoReadWrite = AccessType.ReadWrite;
    }
    /// <summary>
    /// Calls _invoke_watson only for a nonzero error code; zero returns with no effect.
    /// </summary>
    internal static unsafe void _invoke_watson_if_error(int _ExpressionError,char*_Expression,char*_Function,char*_File,uint _Line,uint _Reserved) {
        if (_ExpressionError != 0) {
            _invoke_watson(_Expression , _Function , _File , _Line , _Reserved);
        }
    }
    internal static unsafe sbyte* typeInfoName(type_info*typeInfo,__type_info_node*__ptype_info_node) {
        return buildTypeInfoName(typeInfo , __ptype_info_node);
    }
    /// <summary>
    /// Equality and ordering both use strcmp on the decorated names that start 9 bytes into each
    /// type_info. typeInfoBefore returns 1 when rhs's name sorts after this one's, so identical
    /// names give 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool typeInfoEquals(type_info*typeInfo,type_info*rhs) {
        return strcmp((sbyte*)((byte*)rhs + 9) , (sbyte*)((byte*)typeInfo + 9)) == 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool typeInfoDiffers(type_info*typeInfo,type_info*rhs) {
        return strcmp((sbyte*)((byte*)rhs + 9) , (sbyte*)((byte*)typeInfo + 9)) != 0;
    }
    internal static unsafe int typeInfoBefore(type_info*typeInfo,type_info*rhs) {
        return strcmp((sbyte*)((byte*)rhs + 9) , (sbyte*)((byte*)typeInfo + 9)) > 0 ? 1 : 0;
    }
    /// <summary>
    /// Returns the address 8 bytes in, while the comparisons and the undecoration start at byte 9.
    /// </summary>
    internal static unsafe sbyte* typeInfoRawName(type_info*typeInfo) {
        return (sbyte*)((byte*)typeInfo + 8);
    }
    /// <summary>
    /// Builds the name pointer cached at offset 4 once per type_info. The decorated name at offset
    /// 9 is undecorated and its trailing spaces are cut, and then the cache is checked again under
    /// lock 14 so that two threads do not both install a name. Any call that finds the cache
    /// already set returns the cached pointer without locking.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    internal static unsafe sbyte* buildTypeInfoName(type_info*typeInfo,__type_info_node*__ptype_info_node) {
        if (*((int*)((byte*)typeInfo + 4)) == 0) {
            void* undecorated = __unDNameHelper(null , (sbyte*)((byte*)typeInfo + 9) , 0 , 0);
            if (undecorated == null) {
                return null;
            }
            uint lastChar = strlen((sbyte*)undecorated);
            bool found = false;
            // Trims trailing spaces in place. Example: "class Foo  " (11 chars) clears indices 10
            // and 9 and stops at 8, which gives lastChar 8 and a 10-byte buffer for 9 characters
            // plus the terminator. For an empty or all-space name, the loop ends with lastChar 0
            // and found false.
            while (lastChar > 0 && !found) {
                lastChar = lastChar - 1;
                if (*((sbyte*)undecorated + lastChar) != ' ') {
                    found = true;
                }
                else {
                    *((sbyte*)undecorated + lastChar) = (sbyte)0;
                }
            }
            // The decrement wraps lastChar to uint.MaxValue, so lastChar + 2 wraps to 1 and the
            // buffer holds only the terminator.
            if (!found) {
                lastChar = lastChar - 1;
            }
            bool locked = false;
            // The lock is taken in the finally of an empty try, so a thread abort cannot land
            // between _lock and the setting of locked, and the outer finally releases only what
            // was taken. Thread affinity stays on for as long as the native lock is held.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                try {
                }finally{
                    System.Threading.Thread.BeginThreadAffinity();
                    _lock(14);
                    locked = true;
                }
                if (*((int*)((byte*)typeInfo + 4)) == 0) {
                    // A node is two words: the name pointer at offset 0 and the next node at
                    // offset 4. The new node is pushed at the head of the list that
                    // __ptype_info_node starts.
                    __type_info_node* node = (__type_info_node*)malloc(8u);
                    if (node != null) {
                        // The pointer is stored even when malloc returns null, so the cache stays
                        // 0 and a later call tries again; in that case the spare node is freed.
                        void* name = malloc(lastChar + 2u);
                        *((int*)((byte*)typeInfo + 4)) = (int)name;
                        if (name != null) {
                            if (strcpy_s((sbyte*)name , lastChar + 2u , (sbyte*)undecorated) != 0) {
                                _invoke_watson(null , null , null , 0u , 0u);
                            }
                            *((int*)node) = *((int*)((byte*)typeInfo + 4));
                            *((int*)((byte*)node + 4)) = *((int*)((byte*)__ptype_info_node + 4));
                            *((int*)((byte*)__ptype_info_node + 4)) = (int)node;
                        }
                        else {
                            free(node);
                        }
                    }
                }
                // The undecorated copy is freed whether or not this thread filled the cache.
                free(undecorated);
            }finally{
                if (locked) {
                    _unlock(14);
                    System.Threading.Thread.EndThreadAffinity();
                }
            }
        }
        // Returns null when the name could not be built; otherwise it returns the cached name,
        // which every later caller shares.
        return (sbyte*)(*((int*)((byte*)typeInfo + 4)));
    }
    /// <summary>
    /// Holds lock 14, the same lock that buildTypeInfoName uses, while it walks from the head's
    /// word at offset 4 and frees each node's name and then the node itself. The next pointer is
    /// read before its node is freed.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState,Cer.Success)]
    internal static unsafe void __clean_type_info_names_internal(__type_info_node*p_type_info_root_node) {
        bool locked = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            }finally{
                System.Threading.Thread.BeginThreadAffinity();
                _lock(14);
                locked = true;
            }
            __type_info_node* node = (__type_info_node*)(*((int*)((byte*)p_type_info_root_node + 4)));
            while (node != null) {
                __type_info_node* next = (__type_info_node*)(*((int*)((byte*)node + 4)));
                free((void*)(*((int*)node)));
                free(node);
                node = next;
            }
        }finally{
            if (locked) {
                _unlock(14);
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
    internal static void initPlainYes()
    {
        plainYes = YesNoMaybe.Yes;
    }
    internal static void initPlainNo()
    {
        plainNo = YesNoMaybe.No;
    }
    internal static void initPlainMaybe()
    {
        plainMaybe = YesNoMaybe.Maybe;
    }
    internal static void initPlainNoAccess()
    {
        plainNoAccess = AccessType.NoAccess;
    }
    internal static void initPlainRead()
    {
        plainRead = AccessType.Read;
    }
    internal static void initPlainWrite()
    {
        plainWrite = AccessType.Write;
    }
    internal static void initPlainReadWrite()
    {
        plainReadWrite = AccessType.ReadWrite;
    }
    internal static void initMathYes()
    {
        mathYes = YesNoMaybe.Yes;
    }
    internal static void initMathNo()
    {
        mathNo = YesNoMaybe.No;
    }
    internal static void initMathMaybe()
    {
        mathMaybe = YesNoMaybe.Maybe;
    }
    internal static void initMathNoAccess()
    {
        mathNoAccess = AccessType.NoAccess;
    }
    internal static void initMathRead()
    {
        mathRead = AccessType.Read;
    }
    internal static void initMathWrite()
    {
        mathWrite = AccessType.Write;
    }
    internal static void initMathReadWrite()
    {
        mathReadWrite = AccessType.ReadWrite;
    }
    internal static void initMathInfinity()
    {
        mathInfinity = double.PositiveInfinity;
    }
    internal static void initMathInfinityCopy()
    {
        mathInfinityCopy = mathInfinity;
    }
    internal static void initSignalYes()
    {
        signalYes = YesNoMaybe.Yes;
    }
    internal static void initSignalNo()
    {
        signalNo = YesNoMaybe.No;
    }
    internal static void initSignalMaybe()
    {
        signalMaybe = YesNoMaybe.Maybe;
    }
    internal static void initSignalNoAccess()
    {
        signalNoAccess = AccessType.NoAccess;
    }
    internal static void initSignalRead()
    {
        signalRead = AccessType.Read;
    }
    internal static void initSignalWrite()
    {
        signalWrite = AccessType.Write;
    }
    internal static void initSignalReadWrite()
    {
        signalReadWrite = AccessType.ReadWrite;
    }
    internal static void initSignalInfinity()
    {
        signalInfinity = double.PositiveInfinity;
    }
    internal static void initSignalInfinityCopy()
    {
        signalInfinityCopy = signalInfinity;
    }
    /// <summary>
    /// Smooths Y in place with a normalised Gaussian window of odd width M centred on each sample.
    /// Results go into BufY first, so every window reads unsmoothed values. The first and last p
    /// samples get running means from their own end instead.
    /// </summary>
    internal static unsafe void filtrGauss(int N,double *X,double *Y,int M,double Sigma) {
        double *BufY;
        double *NormL;
        double norm;
        int p;
        int i;
        int j;
        int left;
        int size;
        // 536870911 is the largest count whose size in 8-byte doubles fits in 32 unsigned bits;
        // N*8 may wrap negative as an int, but the uint cast restores it. A larger or negative N
        // gives -1, which is a request for 4294967295 bytes. Example: N=1000 asks for 8000 bytes.
        if ((uint)N <= 536870911u) {
            size = N * 8;
        }
        else {
            size = -1;
        }
        BufY = (double *) @new((uint)size);
        p = M / 2;
        // An even M is widened by one so that the window has a centre. Example: M=4 gives p=2 and
        // M=5, while M=5 gives p=2 and stays 5.
        if (p * 2 == M) {
            M = M + 1;
        }
        if (p < (M / 2)) {
            p = p + 1;
        }
        if ((uint)M <= 536870911u) {
            size = M * 8;
        }
        else {
            size = -1;
        }
        NormL = (double *) @new((uint)size);
        norm = 0;
        for (i = 0; i < M; i = i + 1) {
            // Weights are exp(-(i-p)^2/(2*Sigma^2)), divided below by their sum so that they add
            // up to 1. Example with M=3 and Sigma=1: 0.6065, 1 and 0.6065 sum to 2.2131 and become
            // 0.274, 0.452 and 0.274. Sigma=0 makes every weight NaN.
            NormL [i] = exp(-(double)((i - p) * (i - p)) / 2 / (Sigma * Sigma));
            norm = norm + NormL [i];
        }
        for (i = 0; i < M; i = i + 1) {
            NormL [i] = NormL [i] / norm;
        }
        // Only indices p..N-p-1 get the full window, whose reads reach Y[i+p].
        for (i = p; i < (N - p); i = i + 1) {
            BufY [i] = 0;
            for (j = 0; j < M; j = j + 1) {
                BufY [i] = BufY [i] + Y [i - p + j] * NormL [j];
            }
        }
        norm = 0;
        // Edge samples use a running mean from the nearest end. Example with p=2: BufY[0]=Y[0] and
        // BufY[1]=(Y[0]+Y[1])/2, and likewise BufY[N-1]=Y[N-1] and BufY[N-2]=(Y[N-2]+Y[N-1])/2.
        for (left = 0; left < p; left = left + 1) {
            norm = norm + Y [left];
            BufY [left] = norm / (left + 1);
        }
        norm = 0;
        for (left = N - 1; left >= (N - p); left = left - 1) {
            norm = norm + Y [left];
            BufY [left] = norm / (N - left);
        }
        for (i = 0; i < N; i = i + 1) {
            Y [i] = BufY [i];
        }
        // Both buffers come from native new and go back through the matching native delete.
        delete(BufY);
        delete(NormL);
    }
    /// <summary>
    /// Sorts X ascending in place using N*N compare-and-swap steps: every pair (n, i) is tested,
    /// and the values swap when X[i] &gt; X[n]. Example [3,1,2]: n=0 makes no swap, n=1 swaps to
    /// [1,3,2], and n=2 swaps to [1,2,3].
    /// </summary>
    internal static unsafe void sort(int N,double *X) {
        int i;
        int n;
        for (n = 0; n < N; n = n + 1) {
            for (i = 0; i < N; i = i + 1) {
                if (X [i] > X [n]) {
                    double swap = X [i];
                    X [i] = X [n];
                    X [n] = swap;
                }
            }
        }
    }
    /// <summary>
    /// Uses the same window sizing, edge running means and buffering as filtrGauss, but each
    /// interior sample becomes the window's median. The window values are copied into C so that
    /// sorting does not reorder Y.
    /// </summary>
    internal static unsafe void filtrMedian(int N,double *X,double *Y,int M) {
        double *BufY;
        double *C;
        double norm;
        int p;
        int i;
        int j;
        int left;
        int size;
        if ((uint)N <= 536870911u) {
            size = N * 8;
        }
        else {
            size = -1;
        }
        BufY = (double *) @new((uint)size);
        p = M / 2;
        if (p * 2 == M) {
            M = M + 1;
        }
        if (p < (M / 2)) {
            p = p + 1;
        }
        if ((uint)M <= 536870911u) {
            size = M * 8;
        }
        else {
            size = -1;
        }
        C = (double *) @new((uint)size);
        for (i = p; i < (N - p); i = i + 1) {
            for (j = 0; j < M; j = j + 1) {
                C [j] = Y [i - p + j];
            }
            // After widening, M is 2p+1, so C[p] is the middle value. Example with M=3 and window
            // [5,1,3]: sorting gives [1,3,5], and C[1] is 3.
            sort(M , C);
            BufY [i] = C [p];
        }
        norm = 0;
        for (left = 0; left < p; left = left + 1) {
            norm = norm + Y [left];
            BufY [left] = norm / (left + 1);
        }
        norm = 0;
        for (left = N - 1; left >= (N - p); left = left - 1) {
            norm = norm + Y [left];
            BufY [left] = norm / (N - left);
        }
        for (i = 0; i < N; i = i + 1) {
            Y [i] = BufY [i];
        }
        delete(BufY);
        delete(C);
    }
    /// <summary>
    /// Mean filter over 2p+1 samples with p=M/2. M is not widened, but the window is still odd, so
    /// M=4 and M=5 both average 5 samples. Example with M=3 and Y[0..2]=1,2,6: BufY[1]=(1+2+6)/3=3.
    /// The edges use the same running means as the other filters.
    /// </summary>
    internal static unsafe void filtrMean(int N,double *X,double *Y,int M) {
        double *BufY;
        double norm;
        int p;
        int i;
        int j2;
        int left;
        int size;
        if ((uint)N <= 536870911u) {
            size = N * 8;
        }
        else {
            size = -1;
        }
        BufY = (double *) @new((uint)size);
        p = M / 2;
        if (p < (M / 2)) {
            p = p + 1;
        }
        norm = 0;
        for (i = p; i < (N - p); i = i + 1) {
            norm = 0;
            for (j2 = i - p; j2 <= (i + p); j2 = j2 + 1) {
                norm = norm + Y [j2];
            }
            BufY [i] = norm / (p * 2 + 1);
        }
        norm = 0;
        for (left = 0; left < p; left = left + 1) {
            norm = norm + Y [left];
            BufY [left] = norm / (left + 1);
        }
        norm = 0;
        for (left = N - 1; left >= (N - p); left = left - 1) {
            norm = norm + Y [left];
            BufY [left] = norm / (N - left);
        }
        for (i = 0; i < N; i = i + 1) {
            Y [i] = BufY [i];
        }
        delete(BufY);
    }
    internal static unsafe void diffRay(int N,double *X,double *Y) {
        double *BufY;
        int CountAfDiffs;
        double step;
        int i;
        int left;
        int right;
        int size;
        if ((uint)N <= 536870911u) {
            size = N * 8;
        }
        else {
            size = -1;
        }
        BufY = (double *) @new((uint)size);
        CountAfDiffs = 5;
        // Treats X as evenly spaced: step is the full range divided by N-1 intervals. For example,
        // X from 0 to 10 with N=11 gives a step of 1.
        step = (X [N - 1] - X [0]) / (N - 1);
        // Example with Y[i]=i*i and step 1: at i=0, (0-8*1+8*9-16)/12 = 4, which is the slope 2*2
        // at index 2.
        for (i = 0; i < (N - CountAfDiffs); i = i + 1) {
            // The 5-point difference weights (Y[i]-8Y[i+1]+8Y[i+3]-Y[i+4])/12h give the slope at
            // i+2, where it is stored. Reads reach Y[i+4] < N because i < N-5.
            BufY [i + 2] = (-Y [i + 4] + 8 * Y [i + 3] - 8 * Y [i + 1] + Y [i]) / 12 / step;
        }
        // Only indices 5..N-6 are kept, although BufY holds 2..N-3; both ends become 0. Example:
        // N=12 keeps indices 5 and 6, and N=10 leaves every sample 0.
        for (left = 0; left < CountAfDiffs; left = left + 1) {
            Y [left] = 0;
        }
        for (i = CountAfDiffs; i < (N - CountAfDiffs); i = i + 1) {
            Y [i] = BufY [i];
        }
        for (right = N - CountAfDiffs; right < N; right = right + 1) {
            Y [right] = 0;
        }
        delete(BufY);
    }
    /// <summary>
    /// Needs N of at least 1, because X[0] seeds the result; for N=1 it returns X[0]. MAX works the
    /// same way with the comparison reversed.
    /// </summary>
    internal static unsafe double MIN(int N,double *X) {
        int i;
        double m;
        m = X [0];
        for (i = 1; i < N; i = i + 1) {
            if (m > X [i]) {
                m = X [i];
            }
        }
        return m;
    }
    internal static unsafe double MAX(int N,double *X) {
        int i;
        double m;
        m = X [0];
        for (i = 1; i < N; i = i + 1) {
            if (m < X [i]) {
                m = X [i];
            }
        }
        return m;
    }
    /// <summary>
    /// Arithmetic mean of the N values; N=0 gives 0.0/0, which is NaN.
    /// </summary>
    internal static unsafe double SS(int N,double *X) {
        double s;
        int i;
        s = 0;
        for (i = 0; i < N; i = i + 1) {
            s = s + X [i];
        }
        return s / N;
    }
    /// <summary>
    /// RR holds N indices into Tau, which gives N-1 differences between consecutive indexed times.
    /// Example with Tau=[0, 0.5, 1.3], RR=[0, 2] and N=2: RRms[0]=1.3.
    /// </summary>
    internal static unsafe void CalcRR(int N,int *RR,double *Tau,double *RRms) {
        for (int i = 0; i < N-1; i = i + 1) {
            RRms [i] = Tau [RR [i+1]] - Tau [RR [i]];
        }
    }

    /// <summary>
    /// Windows Forms needs the single-threaded apartment on the entry point. Both settings must
    /// come before the first window is created, because SetCompatibleTextRenderingDefault throws
    /// once a window exists. Run blocks until Form1 closes, and then Main returns 0.
    /// </summary>
    [System.STAThread]
    internal static int Main(string[] args)
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        System.Windows.Forms.Application.Run(new PhysExp.Form1());
        return 0;
    }
}
