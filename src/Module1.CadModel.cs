internal partial class Module1
{
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CppImplementationDetails.ModuleInfo moduleInfo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CppImplementationDetails.ModuleTable moduleTable;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int uninitializing;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initializationState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isEntered;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State loadState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int domainInitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State attachState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State detachState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
    System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Security.SecurityCritical()]
    public static extern unsafe void* DecodePointer(void* Ptr);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
    System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Security.SecurityCritical()]
    public static extern unsafe void* _encoded_null();
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
    System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Security.SecurityCritical()]
    public static extern unsafe void* EncodePointer(void* Ptr);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "new", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* @new(uint p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "delete", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void delete(void* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "DeleteArray", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DeleteArray(void* p0);
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysStringByteLen", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint SysStringByteLen(char* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_waccess", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _waccess(char* p0, int p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcsrchr", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* FindLastChar(char* p0,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wremove", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wremove(char* p0);
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysAllocStringByteLen", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "MessageBoxW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "OrphanAll", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void OrphanAll(std._Container_base0* p0);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteFileW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int DeleteFileW(char* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern int __CxxQueryExceptionSize();
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fclose", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int fclose(_iobuf* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcscpy_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int wcscpy_s(char* p0, uint p1, char* p2);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindNextFileW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int FindNextFileW(void* p0, _WIN32_FIND_DATAW* p1);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "RemoveDirectoryW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RemoveDirectoryW(char* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fwrite", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindClose", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int FindClose(void* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fread", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint fread(void* p0, uint p1, uint p2, _iobuf* p3);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fopen_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "remove", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int remove(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wstat64i32", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wstat64i32(char* p0, _stat64i32* p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wmkdir", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wmkdir(char* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wgetenv", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* _wgetenv(char* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindFirstFileW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* FindFirstFileW(char* p0, _WIN32_FIND_DATAW* p1);
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ThrowLengthError", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ThrowLengthError(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "ConstructException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "ConstructException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "DestructException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DestructException(std.exception* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wfopen_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wfopen_s(_iobuf** p0, char* p1, char* p2);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wfopen", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe _iobuf* _wfopen(char* p0, char* p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "AllocateArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* AllocateArray(uint p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wcsupr_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wcsupr_s(char* p0, uint p1);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wcslwr", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* _wcslwr(char* p0);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "RegCloseKey", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RegCloseKey(HKEY__* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcscat_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int wcscat_s(char* p0, uint p1, char* p2);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "RegOpenKeyExW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "mbstowcs_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int mbstowcs_s(uint* p0, char* p1, uint p2, sbyte* p3, uint p4);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcstombs_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int wcstombs_s(uint* p0, sbyte* p1, uint p2, char* p3, uint p4);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern uint GetLastError();
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FormatMessageW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "RegQueryValueExW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wfindfirst64i32", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wfindfirst64i32(char* p0, _wfinddata64i32_t* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* _getFiberPtrId();
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void _amsg_exit(int p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void __security_init_cookie();
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void Sleep(uint p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void _cexit();
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void terminate();
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std._Exception_ptr* ExceptionPtrAssign(std._Exception_ptr* h, std._Exception_ptr* _Rhs) {
        __ExceptionPtrCopy(((void*)(h)), ((void*)(_Rhs)));
        return h;
    }
    internal static unsafe void IteratorAdopt(std._Iterator_base12* h, std._Container_base12* _Parent) {
        if ((_Parent != null))
        {
            *((int*)h) = *((int*)_Parent);
        }
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std._Nonscalar_ptr_iterator_tag* TagAssign(std._Nonscalar_ptr_iterator_tag* h, std._Nonscalar_ptr_iterator_tag* s) {
        return h;
    }
    internal static float sqrtf(float _X) {
        return ((float)(System.Math.Sqrt(_X)));
    }
    internal static unsafe std.PartVector* GetPartList(Prop_Model_Base* h) {
        return ((std.PartVector*)(((int)h) + 936));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InitializeRevitModel(Prop_Model_Revit* h, Autodesk.Revit.UI.UIApplication rvtApp) {
        Autodesk.Revit.DB.Document document;
        double s, t;
        Autodesk.Revit.ApplicationServices.Application application = rvtApp.Application;
        document = rvtApp.ActiveUIDocument.Document;
        ReadDisplayUnits(h, document, ((Unitsys_Props_Base*)(((int)h) + 12)));
        t = ((float)(System.Math.Sqrt(3)));
        s = (1 / t);
        *((double*)(((int)h) + 552)) = s;
        *((double*)(((int)h) + 560)) = s;
        *((double*)(((int)h) + 568)) = s;
        *((double*)(((int)h) + 576)) = 0;
        *((double*)(((int)h) + 584)) = 0;
        *((double*)(((int)h) + 592)) = 1;
        *((double*)(((int)h) + 888)) = 1;
        *((double*)(((int)h) + 896)) = 1;
        *((double*)(((int)h) + 904)) = 1;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ResetLightDirection(Prop_Model_Revit* h) {
        double s;
        double t = ((float)(System.Math.Sqrt(3)));
        s = (1 / t);
        *((double*)(((int)h) + 552)) = s;
        *((double*)(((int)h) + 560)) = s;
        *((double*)(((int)h) + 568)) = s;
        *((double*)(((int)h) + 576)) = 0;
        *((double*)(((int)h) + 584)) = 0;
        *((double*)(((int)h) + 592)) = 1;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ResetScale(Prop_Model_Revit* h) {
        *((double*)(((int)h) + 888)) = 1;
        *((double*)(((int)h) + 896)) = 1;
        *((double*)(((int)h) + 904)) = 1;
        return true;
    }
    internal static unsafe char* wcsrchr(char* _Str, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
                        char _Ch) {
        return FindLastChar(_Str, _Ch);
    }
    internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType) {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }
    internal static unsafe ATL.CAtlException* AtlExceptionConstruct(ATL.CAtlException* h, int hr) {
        *((int*)h) = hr;
        return h;
    }
    internal static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* h) {
        DeleteCriticalSection(((_RTL_CRITICAL_SECTION*)(h)));
        return 0;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CComBSTR* BstrCopyConstruct(ATL.CComBSTR* h, ATL.CComBSTR* src) {
        uint t;
        char* s;
        t = ((uint)(*((int*)src)));
        if ((t == 0))
        {
            s = null;
        } else
        {
            s = SysAllocStringByteLen(((sbyte*)(*((int*)src))), SysStringByteLen(((char*)(t))));
        }
        *((int*)h) = ((int)(s));
        if ((*((int*)src) != 0) && (s == null))
        {
            AtlThrow(-2147024882);
        }
        return h;
    }
    internal static unsafe char* BstrCopy(ATL.CComBSTR* h) {
        uint s;
        s = ((uint)(*((int*)h)));
        if ((s == 0))
        {
            return null;
        }
        return SysAllocStringByteLen(((sbyte*)(*((int*)h))), SysStringByteLen(((char*)(s))));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BstrIsNull(ATL.CComBSTR* h) {
        return (*((int*)h) == 0);
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CComVariant* VariantCopyConstruct(ATL.CComVariant* h, ATL.CComVariant* varSrc) {
        int s;
        *((short*)h) = 0;
        s = VariantCopy(((tagVARIANT*)(h)), ((tagVARIANT*)(varSrc)));
        if ((s < 0))
        {
            *((short*)h) = 10;
            *((int*)(((int)h) + 8)) = s;
            AtlThrow(s);
        }
        return h;
    }
    internal static unsafe int VariantInternalCopy(ATL.CComVariant* h, tagVARIANT* pSrc) {
        return VariantCopy(((tagVARIANT*)(h)), pSrc);
    }
    internal static unsafe void VariantCopyFrom(ATL.CComVariant* h, tagVARIANT* pSrc) {
        int s;
        s = VariantCopy(((tagVARIANT*)(h)), pSrc);
        if ((s < 0))
        {
            *((short*)h) = 10;
            *((int*)(((int)h) + 8)) = s;
            AtlThrow(s);
        }
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CHandle* AtlHandleMoveConstruct(ATL.CHandle* s, ATL.CHandle* h) {
        void* t;
        t = ((void*)(*((int*)h)));
        *((int*)h) = 0;
        *((int*)s) = ((int)(t));
        return s;
    }
    internal static unsafe void AtlHandleAttach(ATL.CHandle* s, void* h) {
        *((int*)s) = ((int)(h));
    }
    internal static unsafe void* AtlHandleDetach(ATL.CHandle* h) {
        int s;
        s = *((int*)h);
        *((int*)h) = 0;
        return ((void*)(s));
    }
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseFactoriesConstruct(ATL.CAtlReleaseManagedClassFactories* h) {
        return h;
    }
    internal static unsafe void RegisterReleaseFactories() {
        _atexit_m(&ReleaseFactoriesCleanup);
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CRegKey* RegKeyMoveConstruct(ATL.CRegKey* h, ATL.CRegKey* key) {
        HKEY__* s;
        s = ((HKEY__*)(*((int*)key)));
        *((int*)key) = 0;
        *((int*)(((int)key) + 4)) = 0;
        *((int*)(((int)key) + 8)) = 0;
        *((int*)h) = ((int)(s));
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe HKEY__* RegKeyDetach(ATL.CRegKey* h) {
        HKEY__* s;
        s = ((HKEY__*)(*((int*)h)));
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return s;
    }
    internal static unsafe void RegKeyAttach(ATL.CRegKey* h, HKEY__* hKey) {
        *((int*)h) = ((int)(hKey));
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe int DeleteFile(char* lpFileName) {
        return DeleteFileW(lpFileName);
    }
    internal static unsafe void* @new(uint __unnamed000, void* _Where) {
        return _Where;
    }
    internal static unsafe void delete(void* h, void* s) {
    }
    internal static unsafe void IteratorAdoptNone(std._Iterator_base0* h, void* s) {
    }
    internal static unsafe _tagDsPushInSignal* InitPushInSignal(_tagDsPushInSignal* h) {
        *((int*)h) = 1;
        *((sbyte*)(((int)h) + 4)) = 0;
        *((short*)(((int)h) + 6)) = 0;
        *((short*)(((int)h) + 1030)) = 0;
        *((short*)(((int)h) + 2054)) = 0;
        *((short*)(((int)h) + 3078)) = 0;
        *((short*)(((int)h) + 4102)) = 0;
        *((short*)(((int)h) + 5126)) = 0;
        *((short*)(((int)h) + 6150)) = 0;
        *((short*)(((int)h) + 7174)) = 0;
        *((short*)(((int)h) + 8198)) = 0;
        *((short*)(((int)h) + 9222)) = 0;
        *((short*)(((int)h) + 10246)) = 0;
        *((short*)(((int)h) + 11270)) = 0;
        *((short*)(((int)h) + 12294)) = 0;
        return h;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetLaunchCommand(Cad_Model_Configs* h, char* launchCmd) {
        char* s;
        bool t;
        t = true;
        if ((launchCmd == null))
        {
            t = false;
        }
        s = launchCmd;
        if ((launchCmd != null) && (*((short*)(launchCmd)) != 0))
        {
            do {
                s = (s + 1);
            } while ((*((short*)(s)) != 0));
        }
        uint @as;
        @as = ((uint)((((int)(s)) - ((int)(launchCmd))) >> 1));
        if ((512 <= @as) || !t)
        {
            return false;
        }
        wcscpy_s(((char*)(((int)h) + 4)), 512, launchCmd);
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetLaunchCommand(Cad_Model_Configs* h, char* cmd) {
        Cad_Model_Configs* s;
        s = ((Cad_Model_Configs*)(((int)h) + 4));
        if ((s == null))
        {
            return false;
        }
        wcscpy_s(cmd, 512, ((char*)(s)));
        return true;
    }
    internal static unsafe void NormalizeConfigPaths(Cad_Model_Configs* h, _tagDsPushInSignal* aConfig) {
        char* s;
        char* t;
        char* @as;
        char* by;
        uint @do;
        uint fp;
        uint hr;
        uint @if;
        t = ((char*)(((int)aConfig) + 1030));
        by = t;
        if ((*((short*)(t)) != 0))
        {
            do {
                by = (by + 1);
            } while ((*((short*)(by)) != 0));
        }
        @if = ((uint)((((int)(by)) - ((int)(t))) >> 1));
        if ((0u < @if))
        {
            fp = @if;
            do {
                if ((*((ushort*)(t)) == 92))
                {
                    *((short*)(t)) = 47;
                }
                t = (t + 1);
                fp = (fp - 1);
            } while ((fp > 0u));
        }
        s = ((char*)(((int)aConfig) + 9222));
        @as = s;
        if ((*((short*)(s)) != 0))
        {
            do {
                @as = (@as + 1);
            } while ((*((short*)(@as)) != 0));
        }
        hr = ((uint)((((int)(@as)) - ((int)(s))) >> 1));
        if ((0u < hr))
        {
            @do = hr;
            do {
                if ((*((ushort*)(s)) == 92))
                {
                    *((short*)(s)) = 47;
                }
                s = (s + 1);
                @do = (@do - 1);
            } while ((@do > 0u));
        }
    }
    internal static unsafe int GetConfigCount(Cad_Model_Configs* h) {
        return ((*((int*)(((int)h) + 3076 + 4)) - *((int*)(((int)h) + 3076))) >> 2);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDocFolder(_tagDsPushInSignal* pConfig, char* docFolder) {
        *((short*)(docFolder)) = 0;
        if ((pConfig == null))
        {
            return false;
        }
        wcscpy_s(docFolder, 512, ((char*)(((int)pConfig) + 1030)));
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetTempFolder(_tagDsPushInSignal* pConfig, char* tempFolder) {
        if ((pConfig == null))
        {
            return false;
        }
        wcscpy_s(tempFolder, 512, ((char*)(((int)pConfig) + 2054)));
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetFolderName(Cad_Model_Configs* h, char* folderName) {
        Cad_Model_Configs* s;
        int t;
        *((short*)(folderName)) = 0;
        s = ((Cad_Model_Configs*)(((int)h) + 2052));
        wcscpy_s(folderName, 512, ((char*)(s)));
        if ((*((ushort*)(s)) == 0))
        {
            t = 0;
        } else
        {
            t = 1;
        }
        return (t != 0);
    }
    internal static unsafe std.SignalVector* SignalVectorConstruct(std.SignalVector* h) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void SignalVectorDestruct(std.SignalVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe std.SignalIterator* SignalVectorBegin(std.SignalVector* h, std.SignalIterator* s) {
        *((int*)s) = *((int*)h);
        return s;
    }
    internal static unsafe std.SignalIterator* SignalVectorEnd(std.SignalVector* h, std.SignalIterator* s) {
        *((int*)s) = *((int*)(((int)h) + 4));
        return s;
    }
    internal static unsafe uint SignalVectorSize(std.SignalVector* h) {
        return ((uint)((*((int*)(((int)h) + 4)) - *((int*)h)) >> 2));
    }
    internal static unsafe _tagDsPushInSignal** SignalVectorAt(std.SignalVector* h, uint _Pos) {
        return ((_tagDsPushInSignal**)((((int)(_Pos)) * 4) + *((int*)h)));
    }
    internal static unsafe void SignalVectorPushBack(std.SignalVector* h, _tagDsPushInSignal** _Val) {
        void* s;
        _tagDsPushInSignal** t;
        uint @as;
        int by;
        _tagDsPushInSignal** @do;
        int @if;
        _tagDsPushInSignal** fp;
        _tagDsPushInSignal** hr;
        @as = ((uint)(*((int*)(((int)h) + 4))));
        if ((((uint)(_Val)) >= @as) || (((uint)(*((int*)h))) > ((uint)(_Val))))
        {
            by = 0;
        } else
        {
            by = 1;
        }
        if ((by != 0))
        {
            @if = ((((int)(_Val)) - *((int*)h)) >> 2);
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                SignalVectorReserve(h, 1u);
            }
            hr = ((_tagDsPushInSignal**)((@if * 4) + *((int*)h)));
            t = ((_tagDsPushInSignal**)(*((int*)(((int)h) + 4))));
            fp = t;
            bool @in = false;
            try {
                if ((t != null))
                {
                    *((int*)t) = *((int*)hr);
                }
                @in = true;
            } finally {
                if ((@in == false))
                {
                    delete(((void*)(fp)), ((void*)(t)));
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        } else
        {
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                SignalVectorReserve(h, 1u);
            }
            s = ((void*)(*((int*)(((int)h) + 4))));
            @do = ((_tagDsPushInSignal**)(s));
            bool @is = false;
            try {
                if ((s != null))
                {
                    *((int*)s) = *((int*)_Val);
                }
                @is = true;
            } finally {
                if ((@is == false))
                {
                    delete(((void*)(@do)), s);
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        }
    }
    internal static unsafe std.SignalIterator* SignalIteratorConstruct(std.SignalIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe _tagDsPushInSignal** SignalIteratorValue(std.SignalIterator* h) {
        return ((_tagDsPushInSignal**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SignalConstIteratorNotEqual(std.SignalConstIterator* h, std.SignalConstIterator* _Right) {
        return (*((int*)h) != *((int*)_Right));
    }
    internal static unsafe void SignalVectorOrphanRange(std.SignalVector* h, _tagDsPushInSignal** _First, _tagDsPushInSignal** _Last) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SignalVectorInside(std.SignalVector* h, _tagDsPushInSignal** _Ptr) {
        int s;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)h) + 4))))) || (((uint)(*((int*)h))) > ((uint)(_Ptr))))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        return (s != 0);
    }
    internal static unsafe void SignalVectorTidy(std.SignalVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe void SignalVectorDestroy(std.SignalVector* h, _tagDsPushInSignal** s, _tagDsPushInSignal** t) {
    }
    internal static unsafe std.SignalVectorVal* SignalVectorValConstruct(std.SignalVectorVal* h, std.SignalAllocator* _Al) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void SignalVectorValDestruct(std.SignalVectorVal* h) {
    }
    internal static unsafe std.SignalAllocator* SignalAllocatorConstruct(std.SignalAllocator* h) {
        return h;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.SignalAllocator* SignalAllocatorConstruct(std.SignalAllocator* h, std.SignalAllocator* s) {
        return h;
    }
    internal static unsafe std.SignalIterator* SignalIteratorConstruct(std.SignalIterator* h, _tagDsPushInSignal** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.SignalIterator* SignalIteratorIncrement(std.SignalIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe std.SignalConstIterator* SignalConstIteratorConstruct(std.SignalConstIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe _tagDsPushInSignal** SignalConstIteratorValue(std.SignalConstIterator* h) {
        return ((_tagDsPushInSignal**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SignalConstIteratorEqual(std.SignalConstIterator* h, std.SignalConstIterator* _Right) {
        return (*((int*)h) == *((int*)_Right));
    }
    internal static unsafe uint SignalVectorCapacity(std.SignalVector* h) {
        return ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
    }
    internal static unsafe uint SignalVectorMaxSize(std.SignalVector* h) {
        return 1073741823u;
    }
    internal static unsafe uint SignalVectorGrowTo(std.SignalVector* h, uint _Count) {
        uint s;
        uint t;
        uint @as;
        uint by;
        t = ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
        @as = (t / 2);
        if (((1073741823u - @as) < t))
        {
            s = 0;
        } else
        {
            s = (@as + t);
        }
        by = s;
        if ((s < _Count))
        {
            by = _Count;
        }
        return by;
    }
    internal static unsafe void SignalAllocatorDeallocate(std.SignalAllocator* h, _tagDsPushInSignal** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    internal static unsafe std.SignalConstIterator* SignalConstIteratorConstruct(std.SignalConstIterator* h, _tagDsPushInSignal** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.SignalConstIterator* SignalConstIteratorIncrement(std.SignalConstIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe void SignalConstIteratorCompat(std.SignalConstIterator* h, std.SignalConstIterator* s) {
    }
    internal static unsafe _tagDsPushInSignal** SignalAllocatorAllocate(std.SignalAllocator* h, uint _Count) {
        return SignalAllocate(_Count, null);
    }
    internal static unsafe uint SignalAllocatorMaxSize(std.SignalAllocator* h) {
        return 1073741823u;
    }
    internal static unsafe _tagDsPushInSignal** SignalMoveValue(_tagDsPushInSignal** _Val) {
        return _Val;
    }
    internal static unsafe void SignalConstruct(std.SignalAllocator* _Alval, _tagDsPushInSignal** _Pdest, _tagDsPushInSignal** _Src) {
        _tagDsPushInSignal** s;
        s = _Pdest;
        bool t;
        t = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Pdest)));
            }
        }
    }
    internal static unsafe void SignalConstructMove(std.SignalAllocator* _Alval, _tagDsPushInSignal** _Pdest, _tagDsPushInSignal** _Src) {
        _tagDsPushInSignal** h;
        void* s;
        s = ((void*)(_Pdest));
        h = _Pdest;
        bool t;
        t = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalMove(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((_tagDsPushInSignal**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void SignalDestroyRange(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, std.SignalAllocator* _Al) {
    }
    internal static unsafe _tagDsPushInSignal** SignalVectorUmove(std.SignalVector* h, _tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Ptr) {
        uint s;
        s = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((_tagDsPushInSignal**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), s))) + ((int)(s))));
    }
    internal static unsafe void SignalAllocatorConstructAt(std.SignalAllocator* h, _tagDsPushInSignal** _Ptr, _tagDsPushInSignal** _Val) {
        _tagDsPushInSignal** s;
        void* t;
        t = ((void*)(_Ptr));
        s = _Ptr;
        bool @as;
        @as = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            @as = true;
        } finally {
            if ((@as == false))
            {
                delete(((void*)(s)), t);
            }
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalForward(_tagDsPushInSignal** _Arg) {
        return _Arg;
    }
    internal static unsafe void SignalAllocatorConstructCopy(std.SignalAllocator* h, _tagDsPushInSignal** _Ptr, _tagDsPushInSignal** _Val) {
        _tagDsPushInSignal** s;
        s = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalForwardCopy(_tagDsPushInSignal** _Arg) {
        return _Arg;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag SignalPtrCategory(_tagDsPushInSignal** h, _tagDsPushInSignal** s) {
        std._Scalar_ptr_iterator_tag t = default(std._Scalar_ptr_iterator_tag);
        return t;
    }
    internal static unsafe _tagDsPushInSignal** SignalMove(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((_tagDsPushInSignal**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void SignalDestroyRange(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, std.SignalAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    internal static unsafe _tagDsPushInSignal** SignalUninitializedMove(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest, std.SignalAllocator* _Al) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((_tagDsPushInSignal**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe void SignalConstructInPlace(_tagDsPushInSignal** _Ptr, _tagDsPushInSignal** _Val) {
        _tagDsPushInSignal** h;
        void* s;
        s = ((void*)(_Ptr));
        h = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalValueType(_tagDsPushInSignal** h) {
        return null;
    }
    internal static unsafe _tagDsPushInSignal** SignalUninitializedMoveTagged(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest, std.SignalAllocator* __unnamed003, _tagDsPushInSignal** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((_tagDsPushInSignal**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsModelHandleValid(Cad_Property_Manager_Base* h, void* hModel) {
        int s;
        if ((hModel != null))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    internal static unsafe Prop_Model_Base* CreateModelProps(Cad_Property_Manager_Base* h) {
        Prop_Model_Base* s;
        Prop_Model_Base* t;
        s = ((Prop_Model_Base*)(@new(976u)));
        bool @as;
        @as = false;
        try {
            if ((s != null))
            {
                t = ModelPropsConstruct(s, *((int*)(((int)h) + 1028)));
            } else
            {
                t = null;
            }
            @as = true;
        } finally {
            if ((@as == false))
            {
                delete(((void*)(s)));
            }
        }
        return t;
    }
    internal static unsafe _iobuf* OpenFile(Cad_Property_Manager_Base* h, char* pathname, char* mode) {
        return _wfopen(pathname, mode);
    }
    internal static unsafe void CloseFile(Cad_Property_Manager_Base* h, _iobuf* fp) {
        if ((fp != null))
        {
            fclose(fp);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RemoveFile(Cad_Property_Manager_Base* h) {
        Cad_Property_Manager_Base* s;
        s = ((Cad_Property_Manager_Base*)(((int)h) + 4));
        if ((0 != _wremove(((char*)(s)))))
        {
            return false;
        }
        *((short*)(s)) = 0;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetCadAppAttribute(Cad_Property_Manager_Base* h, ATT_CADAPP_ID attID, char* pAttString) {
        char* s;
        short t;
        int by;
        if ((pAttString == null))
        {
            return false;
        }
        if ((attID != ATT_CADAPP_ID.ATT_CADAPP_ID_PATH))
        {
            return false;
        }
        s = ((char*)(((int)h) + 1032));
        by = (((int)(pAttString)) - ((int)(s)));
        do {
            t = *((short*)(s));
            *((short*)(by + ((int)(s)))) = t;
            s = (s + 1);
        } while ((t != 0));
        return true;
    }
    internal static unsafe char* GetEntityName(CadTaggedEntity* h) {
        return ((char*)(((int)h) + 8));
    }
    internal static unsafe char* GetEntitySid(CadTaggedEntity* h) {
        return ((char*)(*((int*)(((int)h) + 4))));
    }
    internal static unsafe CadTaggedEntity._tagIO* TaggedEntityIoConstruct(CadTaggedEntity._tagIO* h) {
        *((short*)h) = 0;
        *((int*)(((int)h) + 1024)) = -1;
        return h;
    }
    internal static unsafe CadTaggedEntity._tagIO* GetEntityIo(CadTaggedEntity* h) {
        return ((CadTaggedEntity._tagIO*)(((int)h) + 8));
    }
    internal static unsafe std.EntityVector* GetTaggedEntities(CadTagGroup* h) {
        return ((std.EntityVector*)(((int)h) + 1160));
    }
    internal static unsafe CadTagGroup._tagIO* TagGroupIoConstruct(CadTagGroup._tagIO* h) {
        *((short*)(((int)h) + 4)) = 0;
        *((short*)(((int)h) + 132)) = 0;
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe CadTagGroup._tagIO* GetTagGroupIo(CadTagGroup* h) {
        return ((CadTagGroup._tagIO*)(((int)h) + 4));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTagGroupUuid(CadTagGroup* h, char* uuid) {
        char* t;
        char* by;
        short s;
        short @as;
        by = ((char*)(((int)h) + 8));
        t = by;
        s = *((short*)(uuid));
        @as = *((short*)(t));
        if ((s >= @as))
        {
            int @do = (((int)(uuid)) - ((int)(by)));
            do {
                if ((s > @as))
                {
                    return false;
                }
                if ((s == 0))
                {
                    return true;
                }
                t = (t + 1);
                s = *((short*)(@do + ((int)(t))));
                @as = *((short*)(t));
            } while ((s >= @as));
        }
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetEntitySid(CadTaggedEntity* h, char* psid) {
        char* s;
        void* t;
        char* @as;
        short by;
        void* @do;
        uint fp;
        uint hr;
        uint @if;
        hr = ((uint)(*((int*)(((int)h) + 4))));
        if ((hr != 0u))
        {
            DeleteArray(((void*)(hr)));
        }
        *((int*)(((int)h) + 4)) = 0;
        s = psid;
        if ((*((short*)(psid)) != 0))
        {
            do {
                s = (s + 1);
            } while ((*((short*)(s)) != 0));
        }
        fp = ((uint)(((((int)(s)) - ((int)(psid))) >> 1) + 2));
        if ((fp <= 2147483647u))
        {
            @if = (fp * 2u);
        } else
        {
            @if = 4294967295u;
        }
        @do = AllocateArray(@if);
        *((int*)(((int)h) + 4)) = ((int)(@do));
        @as = psid;
        t = @do;
        do {
            by = *((short*)(@as));
            *((short*)(t)) = by;
            @as = (@as + 1);
            t = ((void*)(((int)(t)) + 2));
        } while ((by != 0));
        return true;
    }
    internal static unsafe std.EntityVector* EntityVectorConstruct(std.EntityVector* h) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void EntityVectorDestruct(std.EntityVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe std.EntityIterator* EntityVectorBegin(std.EntityVector* h, std.EntityIterator* s) {
        *((int*)s) = *((int*)h);
        return s;
    }
    internal static unsafe std.EntityIterator* EntityVectorEnd(std.EntityVector* h, std.EntityIterator* s) {
        *((int*)s) = *((int*)(((int)h) + 4));
        return s;
    }
    internal static unsafe uint EntityVectorSize(std.EntityVector* h) {
        return ((uint)((*((int*)(((int)h) + 4)) - *((int*)h)) >> 2));
    }
    internal static unsafe CadTaggedEntity** EntityVectorAt(std.EntityVector* h, uint _Pos) {
        return ((CadTaggedEntity**)((((int)(_Pos)) * 4) + *((int*)h)));
    }
    internal static unsafe void EntityVectorPushBack(std.EntityVector* h, CadTaggedEntity** _Val) {
        void* s;
        CadTaggedEntity** t;
        uint @as;
        int by;
        CadTaggedEntity** @do;
        int @if;
        CadTaggedEntity** fp;
        CadTaggedEntity** hr;
        @as = ((uint)(*((int*)(((int)h) + 4))));
        if ((((uint)(_Val)) >= @as) || (((uint)(*((int*)h))) > ((uint)(_Val))))
        {
            by = 0;
        } else
        {
            by = 1;
        }
        if ((by != 0))
        {
            @if = ((((int)(_Val)) - *((int*)h)) >> 2);
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                EntityVectorReserve(h, 1u);
            }
            hr = ((CadTaggedEntity**)((@if * 4) + *((int*)h)));
            t = ((CadTaggedEntity**)(*((int*)(((int)h) + 4))));
            fp = t;
            bool @in = false;
            try {
                if ((t != null))
                {
                    *((int*)t) = *((int*)hr);
                }
                @in = true;
            } finally {
                if ((@in == false))
                {
                    delete(((void*)(fp)), ((void*)(t)));
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        } else
        {
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                EntityVectorReserve(h, 1u);
            }
            s = ((void*)(*((int*)(((int)h) + 4))));
            @do = ((CadTaggedEntity**)(s));
            bool @is = false;
            try {
                if ((s != null))
                {
                    *((int*)s) = *((int*)_Val);
                }
                @is = true;
            } finally {
                if ((@is == false))
                {
                    delete(((void*)(@do)), s);
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        }
    }
    internal static unsafe std.EntityIterator* EntityIteratorConstruct(std.EntityIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe CadTaggedEntity** EntityIteratorValue(std.EntityIterator* h) {
        return ((CadTaggedEntity**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntityConstIteratorNotEqual(std.EntityConstIterator* h, std.EntityConstIterator* _Right) {
        return (*((int*)h) != *((int*)_Right));
    }
    internal static unsafe void EntityVectorOrphanRange(std.EntityVector* h, CadTaggedEntity** _First, CadTaggedEntity** _Last) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntityVectorInside(std.EntityVector* h, CadTaggedEntity** _Ptr) {
        int s;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)h) + 4))))) || (((uint)(*((int*)h))) > ((uint)(_Ptr))))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        return (s != 0);
    }
    internal static unsafe void EntityVectorTidy(std.EntityVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe void EntityVectorDestroy(std.EntityVector* h, CadTaggedEntity** s, CadTaggedEntity** t) {
    }
    internal static unsafe std.EntityVectorVal* EntityVectorValConstruct(std.EntityVectorVal* h, std.EntityAllocator* _Al) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void EntityVectorValDestruct(std.EntityVectorVal* h) {
    }
    internal static unsafe std.EntityAllocator* EntityAllocatorConstruct(std.EntityAllocator* h) {
        return h;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.EntityAllocator* EntityAllocatorConstruct(std.EntityAllocator* h, std.EntityAllocator* s) {
        return h;
    }
    internal static unsafe std.EntityIterator* EntityIteratorConstruct(std.EntityIterator* h, CadTaggedEntity** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.EntityIterator* EntityIteratorIncrement(std.EntityIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe std.EntityConstIterator* EntityConstIteratorConstruct(std.EntityConstIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe CadTaggedEntity** EntityConstIteratorValue(std.EntityConstIterator* h) {
        return ((CadTaggedEntity**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntityConstIteratorEqual(std.EntityConstIterator* h, std.EntityConstIterator* _Right) {
        return (*((int*)h) == *((int*)_Right));
    }
    internal static unsafe uint EntityVectorCapacity(std.EntityVector* h) {
        return ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
    }
    internal static unsafe uint EntityVectorMaxSize(std.EntityVector* h) {
        return 1073741823u;
    }
    internal static unsafe uint EntityVectorGrowTo(std.EntityVector* h, uint _Count) {
        uint s;
        uint t;
        uint @as;
        uint by;
        t = ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
        @as = (t / 2);
        if (((1073741823u - @as) < t))
        {
            s = 0;
        } else
        {
            s = (@as + t);
        }
        by = s;
        if ((s < _Count))
        {
            by = _Count;
        }
        return by;
    }
    internal static unsafe void EntityAllocatorDeallocate(std.EntityAllocator* h, CadTaggedEntity** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    internal static unsafe std.EntityConstIterator* EntityConstIteratorConstruct(std.EntityConstIterator* h, CadTaggedEntity** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.EntityConstIterator* EntityConstIteratorIncrement(std.EntityConstIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe void EntityConstIteratorCompat(std.EntityConstIterator* h, std.EntityConstIterator* s) {
    }
    internal static unsafe CadTaggedEntity** EntityAllocatorAllocate(std.EntityAllocator* h, uint _Count) {
        return EntityAllocate(_Count, null);
    }
    internal static unsafe uint EntityAllocatorMaxSize(std.EntityAllocator* h) {
        return 1073741823u;
    }
    internal static unsafe CadTaggedEntity** EntityMoveValue(CadTaggedEntity** _Val) {
        return _Val;
    }
    internal static unsafe void EntityConstruct(std.EntityAllocator* _Alval, CadTaggedEntity** _Pdest, CadTaggedEntity** _Src) {
        CadTaggedEntity** h;
        h = _Pdest;
        bool s;
        s = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            s = true;
        } finally {
            if ((s == false))
            {
                delete(((void*)(h)), ((void*)(_Pdest)));
            }
        }
    }
    internal static unsafe void EntityConstructMove(std.EntityAllocator* _Alval, CadTaggedEntity** _Pdest, CadTaggedEntity** _Src) {
        CadTaggedEntity** h;
        void* s;
        s = ((void*)(_Pdest));
        h = _Pdest;
        bool t;
        t = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe CadTaggedEntity** EntityMove(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((CadTaggedEntity**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void EntityDestroyRange(CadTaggedEntity** _First, CadTaggedEntity** _Last, std.EntityAllocator* _Al) {
    }
    internal static unsafe CadTaggedEntity** EntityVectorUmove(std.EntityVector* h, CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Ptr) {
        uint s;
        s = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTaggedEntity**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), s))) + ((int)(s))));
    }
    internal static unsafe void EntityAllocatorConstructAt(std.EntityAllocator* h, CadTaggedEntity** _Ptr, CadTaggedEntity** _Val) {
        CadTaggedEntity** s;
        void* t;
        t = ((void*)(_Ptr));
        s = _Ptr;
        bool @as;
        @as = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            @as = true;
        } finally {
            if ((@as == false))
            {
                delete(((void*)(s)), t);
            }
        }
    }
    internal static unsafe CadTaggedEntity** EntityForward(CadTaggedEntity** _Arg) {
        return _Arg;
    }
    internal static unsafe void EntityAllocatorConstructCopy(std.EntityAllocator* h, CadTaggedEntity** _Ptr, CadTaggedEntity** _Val) {
        CadTaggedEntity** s;
        s = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe CadTaggedEntity** EntityForwardCopy(CadTaggedEntity** _Arg) {
        return _Arg;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag EntityPtrCategory(CadTaggedEntity** h, CadTaggedEntity** s) {
        std._Scalar_ptr_iterator_tag t = default(std._Scalar_ptr_iterator_tag);
        return t;
    }
    internal static unsafe CadTaggedEntity** EntityMove(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((CadTaggedEntity**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void EntityDestroyRange(CadTaggedEntity** _First, CadTaggedEntity** _Last, std.EntityAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    internal static unsafe CadTaggedEntity** EntityUninitializedMove(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest, std.EntityAllocator* _Al) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTaggedEntity**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe void EntityConstructInPlace(CadTaggedEntity** _Ptr, CadTaggedEntity** _Val) {
        CadTaggedEntity** h;
        void* s;
        s = ((void*)(_Ptr));
        h = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe CadTaggedEntity** EntityValueType(CadTaggedEntity** h) {
        return null;
    }
    internal static unsafe CadTaggedEntity** EntityUninitializedMoveTagged(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest, std.EntityAllocator* __unnamed003, CadTaggedEntity** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTaggedEntity**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe char* GetTagGroupName(CadTagGroup* h) {
        return ((char*)(((int)h) + 136));
    }
    internal static unsafe std.GroupVector* GetTagGroups(Cad_TagGroupManager* h) {
        return ((std.GroupVector*)(((int)h) + 4));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasTagGroups(Cad_TagGroupManager* h) {
        int s;
        if ((((*((int*)(((int)h) + 4 + 4)) - *((int*)(((int)h) + 4))) & -4) == 0))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValidEntityName(char* entName) {
        char* s;
        uint @as;
        uint by;
        ushort t;
        ushort @do;
        ushort fp;
        if ((entName == null))
        {
            return false;
        }
        s = entName;
        t = ((ushort)(*((short*)(entName))));
        if ((t != 0))
        {
            do {
                s = (s + 1);
            } while ((*((short*)(s)) != 0));
        }
        by = ((uint)((((int)(s)) - ((int)(entName))) >> 1));
        switch (t) {
            case 32:
            case 46:
            case 0:
                return false;
        }
        @do = *((ushort*)((((int)(by * 2)) + ((int)(entName))) - 2));
        switch (@do) {
            case 32:
            case 46:
                return false;
        }
        @as = 0;
        if ((0u < by))
        {
            do {
                fp = *((ushort*)(((int)(@as * 2)) + ((int)(entName))));
                switch (fp) {
                    case 34:
                    case 39:
                    case 42:
                    case 44:
                    case 47:
                    case 58:
                    case 60:
                    case 62:
                    case 63:
                    case 92:
                    case 124:
                        return false;
                }
                @as = (@as + 1);
            } while ((@as < by));
        }
        return true;
    }
    internal static unsafe std.GroupVector* GroupVectorConstruct(std.GroupVector* h) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void GroupVectorDestruct(std.GroupVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe std.GroupIterator* GroupVectorBegin(std.GroupVector* h, std.GroupIterator* s) {
        *((int*)s) = *((int*)h);
        return s;
    }
    internal static unsafe std.GroupIterator* GroupVectorEnd(std.GroupVector* h, std.GroupIterator* s) {
        *((int*)s) = *((int*)(((int)h) + 4));
        return s;
    }
    internal static unsafe uint GroupVectorSize(std.GroupVector* h) {
        return ((uint)((*((int*)(((int)h) + 4)) - *((int*)h)) >> 2));
    }
    internal static unsafe CadTagGroup** GroupVectorAt(std.GroupVector* h, uint _Pos) {
        return ((CadTagGroup**)((((int)(_Pos)) * 4) + *((int*)h)));
    }
    internal static unsafe void GroupVectorPushBack(std.GroupVector* h, CadTagGroup** _Val) {
        void* s;
        CadTagGroup** t;
        uint @as;
        int by;
        CadTagGroup** @do;
        int @if;
        CadTagGroup** fp;
        CadTagGroup** hr;
        @as = ((uint)(*((int*)(((int)h) + 4))));
        if ((((uint)(_Val)) >= @as) || (((uint)(*((int*)h))) > ((uint)(_Val))))
        {
            by = 0;
        } else
        {
            by = 1;
        }
        if ((by != 0))
        {
            @if = ((((int)(_Val)) - *((int*)h)) >> 2);
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                GroupVectorReserve(h, 1u);
            }
            hr = ((CadTagGroup**)((@if * 4) + *((int*)h)));
            t = ((CadTagGroup**)(*((int*)(((int)h) + 4))));
            fp = t;
            bool @in = false;
            try {
                if ((t != null))
                {
                    *((int*)t) = *((int*)hr);
                }
                @in = true;
            } finally {
                if ((@in == false))
                {
                    delete(((void*)(fp)), ((void*)(t)));
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        } else
        {
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                GroupVectorReserve(h, 1u);
            }
            s = ((void*)(*((int*)(((int)h) + 4))));
            @do = ((CadTagGroup**)(s));
            bool @is = false;
            try {
                if ((s != null))
                {
                    *((int*)s) = *((int*)_Val);
                }
                @is = true;
            } finally {
                if ((@is == false))
                {
                    delete(((void*)(@do)), s);
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        }
    }
    internal static unsafe std.GroupIterator* GroupIteratorConstruct(std.GroupIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe CadTagGroup** GroupIteratorValue(std.GroupIterator* h) {
        return ((CadTagGroup**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupConstIteratorNotEqual(std.GroupConstIterator* h, std.GroupConstIterator* _Right) {
        return (*((int*)h) != *((int*)_Right));
    }
    internal static unsafe void GroupVectorOrphanRange(std.GroupVector* h, CadTagGroup** _First, CadTagGroup** _Last) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupVectorInside(std.GroupVector* h, CadTagGroup** _Ptr) {
        int s;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)h) + 4))))) || (((uint)(*((int*)h))) > ((uint)(_Ptr))))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        return (s != 0);
    }
    internal static unsafe void GroupVectorTidy(std.GroupVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe void GroupVectorDestroy(std.GroupVector* h, CadTagGroup** s, CadTagGroup** t) {
    }
    internal static unsafe std.GroupVectorVal* GroupVectorValConstruct(std.GroupVectorVal* h, std.GroupAllocator* _Al) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void GroupVectorValDestruct(std.GroupVectorVal* h) {
    }
    internal static unsafe std.GroupAllocator* GroupAllocatorConstruct(std.GroupAllocator* h) {
        return h;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.GroupAllocator* GroupAllocatorConstruct(std.GroupAllocator* h, std.GroupAllocator* s) {
        return h;
    }
    internal static unsafe std.GroupIterator* GroupIteratorConstruct(std.GroupIterator* h, CadTagGroup** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.GroupIterator* GroupIteratorIncrement(std.GroupIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe std.GroupConstIterator* GroupConstIteratorConstruct(std.GroupConstIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe CadTagGroup** GroupConstIteratorValue(std.GroupConstIterator* h) {
        return ((CadTagGroup**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupConstIteratorEqual(std.GroupConstIterator* h, std.GroupConstIterator* _Right) {
        return (*((int*)h) == *((int*)_Right));
    }
    internal static unsafe uint GroupVectorCapacity(std.GroupVector* h) {
        return ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
    }
    internal static unsafe uint GroupVectorMaxSize(std.GroupVector* h) {
        return 1073741823u;
    }
    internal static unsafe uint GroupVectorGrowTo(std.GroupVector* h, uint _Count) {
        uint s;
        uint t;
        uint @as;
        uint by;
        t = ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
        @as = (t / 2);
        if (((1073741823u - @as) < t))
        {
            s = 0;
        } else
        {
            s = (@as + t);
        }
        by = s;
        if ((s < _Count))
        {
            by = _Count;
        }
        return by;
    }
    internal static unsafe void GroupAllocatorDeallocate(std.GroupAllocator* h, CadTagGroup** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    internal static unsafe std.GroupConstIterator* GroupConstIteratorConstruct(std.GroupConstIterator* h, CadTagGroup** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.GroupConstIterator* GroupConstIteratorIncrement(std.GroupConstIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe void GroupConstIteratorCompat(std.GroupConstIterator* h, std.GroupConstIterator* s) {
    }
    internal static unsafe CadTagGroup** GroupAllocatorAllocate(std.GroupAllocator* h, uint _Count) {
        return GroupAllocate(_Count, null);
    }
    internal static unsafe uint GroupAllocatorMaxSize(std.GroupAllocator* h) {
        return 1073741823u;
    }
    internal static unsafe int CopyTagName(CppImplementationDetails.TagName* _Dest, char* _Source) {
        return wcscpy_s(((char*)(_Dest)), 125, _Source);
    }
    internal static unsafe CadTagGroup** GroupMoveValue(CadTagGroup** _Val) {
        return _Val;
    }
    internal static unsafe void GroupConstruct(std.GroupAllocator* _Alval, CadTagGroup** _Pdest, CadTagGroup** _Src) {
        CadTagGroup** h;
        h = _Pdest;
        bool s;
        s = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            s = true;
        } finally {
            if ((s == false))
            {
                delete(((void*)(h)), ((void*)(_Pdest)));
            }
        }
    }
    internal static unsafe void GroupConstructMove(std.GroupAllocator* _Alval, CadTagGroup** _Pdest, CadTagGroup** _Src) {
        CadTagGroup** h;
        void* s;
        s = ((void*)(_Pdest));
        h = _Pdest;
        bool t;
        t = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe CadTagGroup** GroupMove(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((CadTagGroup**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void GroupDestroyRange(CadTagGroup** _First, CadTagGroup** _Last, std.GroupAllocator* _Al) {
    }
    internal static unsafe CadTagGroup** GroupVectorUmove(std.GroupVector* h, CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Ptr) {
        uint s;
        s = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTagGroup**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), s))) + ((int)(s))));
    }
    internal static unsafe void GroupAllocatorConstructAt(std.GroupAllocator* h, CadTagGroup** _Ptr, CadTagGroup** _Val) {
        CadTagGroup** s;
        void* t;
        t = ((void*)(_Ptr));
        s = _Ptr;
        bool @as;
        @as = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            @as = true;
        } finally {
            if ((@as == false))
            {
                delete(((void*)(s)), t);
            }
        }
    }
    internal static unsafe CadTagGroup** GroupForward(CadTagGroup** _Arg) {
        return _Arg;
    }
    internal static unsafe void GroupAllocatorConstructCopy(std.GroupAllocator* h, CadTagGroup** _Ptr, CadTagGroup** _Val) {
        CadTagGroup** s;
        s = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe CadTagGroup** GroupForwardCopy(CadTagGroup** _Arg) {
        return _Arg;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag GroupPtrCategory(CadTagGroup** h, CadTagGroup** s) {
        std._Scalar_ptr_iterator_tag t = default(std._Scalar_ptr_iterator_tag);
        return t;
    }
    internal static unsafe CadTagGroup** GroupMove(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((CadTagGroup**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void GroupDestroyRange(CadTagGroup** _First, CadTagGroup** _Last, std.GroupAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    internal static unsafe CadTagGroup** GroupUninitializedMove(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest, std.GroupAllocator* _Al) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTagGroup**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe void GroupConstructInPlace(CadTagGroup** _Ptr, CadTagGroup** _Val) {
        CadTagGroup** h;
        void* s;
        s = ((void*)(_Ptr));
        h = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe CadTagGroup** GroupValueType(CadTagGroup** h) {
        return null;
    }
    internal static unsafe CadTagGroup** GroupUninitializedMoveTagged(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest, std.GroupAllocator* __unnamed003, CadTagGroup** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTagGroup**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe void RegisterTagGroupCleanup() {
        _atexit_m(&TagGroupCleanup);
    }
    internal static unsafe void GetViewMatrix(Scene_Props_WF* h, CppImplementationDetails.Matrix4x4* viewMtx) {
        *((float*)viewMtx) = ((float)(*((double*)(((int)h) + 56))));
        *((float*)(((int)viewMtx) + 4)) = ((float)(*((double*)(((int)h) + 64))));
        *((float*)(((int)viewMtx) + 8)) = ((float)(*((double*)(((int)h) + 72))));
        *((float*)(((int)viewMtx) + 12)) = ((float)(*((double*)(((int)h) + 80))));
        *((float*)(((int)viewMtx) + 16)) = ((float)(*((double*)(((int)h) + 88))));
        *((float*)(((int)viewMtx) + 20)) = ((float)(*((double*)(((int)h) + 96))));
        *((float*)(((int)viewMtx) + 24)) = ((float)(*((double*)(((int)h) + 104))));
        *((float*)(((int)viewMtx) + 28)) = ((float)(*((double*)(((int)h) + 112))));
        *((float*)(((int)viewMtx) + 32)) = ((float)(*((double*)(((int)h) + 120))));
        *((float*)(((int)viewMtx) + 36)) = ((float)(*((double*)(((int)h) + 128))));
        *((float*)(((int)viewMtx) + 40)) = ((float)(*((double*)(((int)h) + 136))));
        *((float*)(((int)viewMtx) + 44)) = ((float)(*((double*)(((int)h) + 144))));
        *((float*)(((int)viewMtx) + 48)) = ((float)(*((double*)(((int)h) + 152))));
        *((float*)(((int)viewMtx) + 52)) = ((float)(*((double*)(((int)h) + 160))));
        *((float*)(((int)viewMtx) + 56)) = ((float)(*((double*)(((int)h) + 168))));
        *((float*)(((int)viewMtx) + 60)) = ((float)(*((double*)(((int)h) + 176))));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteSceneProps(Scene_Props_WF* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 4)), 1u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 8)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 32)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 56)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 184)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 312)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 320)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 344)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        int s;
        if ((fwrite(((void*)(((int)h) + 368)), 24u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadSceneProps(Scene_Props_WF* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 4)), 1u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 8)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 32)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 56)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 184)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 312)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 320)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 344)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        int s;
        if ((fread(((void*)(((int)h) + 368)), 24u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteUnitProps(Unitsys_Props_Base* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 4)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 8)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 136)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 140)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 268)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 272)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 400)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        int s;
        if ((fwrite(((void*)(((int)h) + 404)), 128u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadUnitProps(Unitsys_Props_Base* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 4)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 8)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 136)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 140)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 268)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 272)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 400)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        int s;
        if ((fread(((void*)(((int)h) + 404)), 128u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    internal static unsafe char* GetPartName(Prop_Part_Base* h) {
        return ((char*)(((int)h) + 8));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsModelValid(Prop_Model_Base* h, void* hModel) {
        int s;
        if ((hModel != null))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* h, ATT_MODEL_ID attID, CppImplementationDetails.Matrix4x4* mtx) {
        if ((attID != ATT_MODEL_ID.ATT_MODEL_VIEW_MTX))
        {
            return false;
        }
        GetViewMatrix(((Scene_Props_WF*)(((int)h) + 544)), mtx);
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* h, ATT_MODEL_ID attID, float* attVector) {
        switch (attID) {
            case ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR:
                *attVector = ((float)(*((double*)(((int)h) + 552))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)h) + 560))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)h) + 568))));
                break;
            case ATT_MODEL_ID.ATT_MODEL_UP_VECTOR:
                *attVector = ((float)(*((double*)(((int)h) + 576))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)h) + 584))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)h) + 592))));
                break;
            case ATT_MODEL_ID.ATT_MODEL_SCALE:
                *attVector = ((float)(*((double*)(((int)h) + 888))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)h) + 896))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)h) + 904))));
                break;
            case ATT_MODEL_ID.ATT_MODEL_ORIGIN:
                *attVector = ((float)(*((double*)(((int)h) + 864))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)h) + 872))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)h) + 880))));
                break;
            case ATT_MODEL_ID.ATT_MODEL_EXTENT:
                *attVector = ((float)(*((double*)(((int)h) + 888))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)h) + 896))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)h) + 904))));
                break;
            case ATT_MODEL_ID.ATT_MODEL_CENTER:
                *attVector = ((float)(*((double*)(((int)h) + 912))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)h) + 920))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)h) + 928))));
                break;
            default:
                return false;
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* h, ATT_MODEL_ID attID, int* attValue) {
        switch (attID) {
            case ATT_MODEL_ID.ATT_MODEL_UNIT_SYSTEM:
                *attValue = *((int*)(((int)h) + 856));
                break;
            case ATT_MODEL_ID.ATT_MODEL_EXT_APP:
                *attValue = *((int*)(((int)h) + 16));
                break;
            case ATT_MODEL_ID.ATT_MODEL_ID:
                *attValue = *((int*)(((int)h) + 8));
                break;
            default:
                return false;
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* h, ATT_MODEL_ID attID, char* pAttStr) {
        char* s;
        short t;
        int by;
        if ((pAttStr == null))
        {
            return false;
        }
        if ((attID != ATT_MODEL_ID.ATT_MODEL_EXT_APP))
        {
            return false;
        }
        s = ((char*)(((int)h) + 20));
        by = (((int)(pAttStr)) - ((int)(s)));
        do {
            t = *((short*)(s));
            *((short*)(by + ((int)(s)))) = t;
            s = (s + 1);
        } while ((t != 0));
        return true;
    }
    internal static unsafe std.PartVector* PartVectorConstruct(std.PartVector* h) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void PartVectorDestruct(std.PartVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe uint PartVectorSize(std.PartVector* h) {
        return ((uint)((*((int*)(((int)h) + 4)) - *((int*)h)) >> 2));
    }
    internal static unsafe Prop_Part_Base** PartVectorAt(std.PartVector* h, uint _Pos) {
        return ((Prop_Part_Base**)((((int)(_Pos)) * 4) + *((int*)h)));
    }
    internal static unsafe void PartVectorPushBack(std.PartVector* h, Prop_Part_Base** _Val) {
        void* s;
        Prop_Part_Base** t;
        uint @as;
        int by;
        Prop_Part_Base** @do;
        int @if;
        Prop_Part_Base** fp;
        Prop_Part_Base** hr;
        @as = ((uint)(*((int*)(((int)h) + 4))));
        if ((((uint)(_Val)) >= @as) || (((uint)(*((int*)h))) > ((uint)(_Val))))
        {
            by = 0;
        } else
        {
            by = 1;
        }
        if ((by != 0))
        {
            @if = ((((int)(_Val)) - *((int*)h)) >> 2);
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                PartVectorReserve(h, 1u);
            }
            hr = ((Prop_Part_Base**)((@if * 4) + *((int*)h)));
            t = ((Prop_Part_Base**)(*((int*)(((int)h) + 4))));
            fp = t;
            bool @in = false;
            try {
                if ((t != null))
                {
                    *((int*)t) = *((int*)hr);
                }
                @in = true;
            } finally {
                if ((@in == false))
                {
                    delete(((void*)(fp)), ((void*)(t)));
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        } else
        {
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                PartVectorReserve(h, 1u);
            }
            s = ((void*)(*((int*)(((int)h) + 4))));
            @do = ((Prop_Part_Base**)(s));
            bool @is = false;
            try {
                if ((s != null))
                {
                    *((int*)s) = *((int*)_Val);
                }
                @is = true;
            } finally {
                if ((@is == false))
                {
                    delete(((void*)(@do)), s);
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        }
    }
    internal static unsafe std.PartIterator* PartVectorBegin(std.PartVector* h, std.PartIterator* s) {
        *((int*)s) = *((int*)h);
        return s;
    }
    internal static unsafe std.PartIterator* PartVectorEnd(std.PartVector* h, std.PartIterator* s) {
        *((int*)s) = *((int*)(((int)h) + 4));
        return s;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PartVectorInside(std.PartVector* h, Prop_Part_Base** _Ptr) {
        int s;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)h) + 4))))) || (((uint)(*((int*)h))) > ((uint)(_Ptr))))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        return (s != 0);
    }
    internal static unsafe void PartVectorTidy(std.PartVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe void PartVectorDestroy(std.PartVector* h, Prop_Part_Base** s, Prop_Part_Base** t) {
    }
    internal static unsafe std.PartVectorVal* PartVectorValConstruct(std.PartVectorVal* h, std.PartAllocator* _Al) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void PartVectorValDestruct(std.PartVectorVal* h) {
    }
    internal static unsafe std.PartAllocator* PartAllocatorConstruct(std.PartAllocator* h) {
        return h;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.PartAllocator* PartAllocatorConstruct(std.PartAllocator* h, std.PartAllocator* s) {
        return h;
    }
    internal static unsafe uint PartVectorCapacity(std.PartVector* h) {
        return ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
    }
    internal static unsafe uint PartVectorMaxSize(std.PartVector* h) {
        return 1073741823u;
    }
    internal static unsafe void PartVectorOrphanRange(std.PartVector* h, Prop_Part_Base** _First, Prop_Part_Base** _Last) {
    }
    internal static unsafe uint PartVectorGrowTo(std.PartVector* h, uint _Count) {
        uint s;
        uint t;
        uint @as;
        uint by;
        t = ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
        @as = (t / 2);
        if (((1073741823u - @as) < t))
        {
            s = 0;
        } else
        {
            s = (@as + t);
        }
        by = s;
        if ((s < _Count))
        {
            by = _Count;
        }
        return by;
    }
    internal static unsafe void PartAllocatorDeallocate(std.PartAllocator* h, Prop_Part_Base** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    internal static unsafe std.PartIterator* PartIteratorConstruct(std.PartIterator* h, Prop_Part_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PartConstIteratorNotEqual(std.PartConstIterator* h, std.PartConstIterator* _Right) {
        return (*((int*)h) != *((int*)_Right));
    }
    internal static unsafe Prop_Part_Base** PartAllocatorAllocate(std.PartAllocator* h, uint _Count) {
        return PartAllocate(_Count, null);
    }
    internal static unsafe uint PartAllocatorMaxSize(std.PartAllocator* h) {
        return 1073741823u;
    }
    internal static unsafe std.PartConstIterator* PartConstIteratorConstruct(std.PartConstIterator* h, Prop_Part_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PartConstIteratorEqual(std.PartConstIterator* h, std.PartConstIterator* _Right) {
        return (*((int*)h) == *((int*)_Right));
    }
    internal static unsafe void PartConstIteratorCompat(std.PartConstIterator* h, std.PartConstIterator* s) {
    }
    internal static unsafe Prop_Part_Base** PartMoveValue(Prop_Part_Base** _Val) {
        return _Val;
    }
    internal static unsafe void PartConstruct(std.PartAllocator* _Alval, Prop_Part_Base** _Pdest, Prop_Part_Base** _Src) {
        Prop_Part_Base** h;
        h = _Pdest;
        bool s;
        s = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            s = true;
        } finally {
            if ((s == false))
            {
                delete(((void*)(h)), ((void*)(_Pdest)));
            }
        }
    }
    internal static unsafe void PartConstructMove(std.PartAllocator* _Alval, Prop_Part_Base** _Pdest, Prop_Part_Base** _Src) {
        Prop_Part_Base** h;
        void* s;
        s = ((void*)(_Pdest));
        h = _Pdest;
        bool t;
        t = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe Prop_Part_Base** PartMove(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((Prop_Part_Base**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe Prop_Part_Base** PartVectorUmove(std.PartVector* h, Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Ptr) {
        uint s;
        s = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((Prop_Part_Base**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), s))) + ((int)(s))));
    }
    internal static unsafe void PartDestroyRange(Prop_Part_Base** _First, Prop_Part_Base** _Last, std.PartAllocator* _Al) {
    }
    internal static unsafe void PartAllocatorConstructAt(std.PartAllocator* h, Prop_Part_Base** _Ptr, Prop_Part_Base** _Val) {
        Prop_Part_Base** s;
        void* t;
        t = ((void*)(_Ptr));
        s = _Ptr;
        bool @as;
        @as = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            @as = true;
        } finally {
            if ((@as == false))
            {
                delete(((void*)(s)), t);
            }
        }
    }
    internal static unsafe Prop_Part_Base** PartForward(Prop_Part_Base** _Arg) {
        return _Arg;
    }
    internal static unsafe void PartAllocatorConstructCopy(std.PartAllocator* h, Prop_Part_Base** _Ptr, Prop_Part_Base** _Val) {
        Prop_Part_Base** s;
        s = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe Prop_Part_Base** PartForwardCopy(Prop_Part_Base** _Arg) {
        return _Arg;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag PartPtrCategory(Prop_Part_Base** h, Prop_Part_Base** s) {
        std._Scalar_ptr_iterator_tag t = default(std._Scalar_ptr_iterator_tag);
        return t;
    }
    internal static unsafe Prop_Part_Base** PartMove(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((Prop_Part_Base**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe Prop_Part_Base** PartUninitializedMove(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest, std.PartAllocator* _Al) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((Prop_Part_Base**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe void PartDestroyRange(Prop_Part_Base** _First, Prop_Part_Base** _Last, std.PartAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    internal static unsafe void PartConstructInPlace(Prop_Part_Base** _Ptr, Prop_Part_Base** _Val) {
        Prop_Part_Base** h;
        void* s;
        s = ((void*)(_Ptr));
        h = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(h)), s);
            }
        }
    }
    internal static unsafe Prop_Part_Base** PartValueType(Prop_Part_Base** h) {
        return null;
    }
    internal static unsafe Prop_Part_Base** PartUninitializedMoveTagged(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest, std.PartAllocator* __unnamed003, Prop_Part_Base** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((Prop_Part_Base**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteObjectProps(Prop_Object_Base* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        fwrite(((void*)(((int)h) + 4)), 4u, 1u, fp);
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadObjectProps(Prop_Object_Base* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        fread(((void*)(((int)h) + 4)), 4u, 1u, fp);
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteMaterial(Part_Material_CFD* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)h) + 4)), 1024u, 1u, fp) < 1u))
        {
            return false;
        }
        int s;
        if ((fwrite(((void*)(((int)h) + 1032)), 248u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadMaterial(Part_Material_CFD* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fread(((void*)(((int)h) + 4)), 1024u, 1u, fp) < 1u))
        {
            return false;
        }
        int s;
        if ((fread(((void*)(((int)h) + 1032)), 248u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteSurfaceProps(Part_SurfaceProps_CFD* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        int s;
        if ((fwrite(((void*)(((int)h) + 8)), 1792u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadSurfaceProps(Part_SurfaceProps_CFD* h, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        int s;
        if ((fread(((void*)(((int)h) + 8)), 1792u, 1u, fp) >= 1u))
        {
            s = 1;
        } else
        {
            s = 0;
        }
        return (s != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AttachBody(Prop_Part_Base* h, Topo_Body_Base* s) {
        return true;
    }
    internal static unsafe void CollectMaterials(Prop_Part_Base* h, std.MaterialVector* materials) {
        MaterialVectorClear(materials);
    }
    internal static unsafe void SetPartName(Prop_Part_Base* h, char* partName) {
        if ((partName != null))
        {
            char* s;
            short t;
            int @as;
            s = partName;
            @as = (((int)h) + 8 - ((int)(partName)));
            do {
                t = *((short*)(s));
                *((short*)(@as + ((int)(s)))) = t;
                s = (s + 1);
            } while ((t != 0));
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WritePartProps(Prop_Part_Base* h, _iobuf* fp) {
        if ((WriteObjectProps(((Prop_Object_Base*)(h)), fp) == false))
        {
            return false;
        }
        fwrite(((void*)(((int)h) + 8)), 1024u, 1u, fp);
        if ((WriteUnitProps(((Unitsys_Props_Base*)(((int)h) + 1032)), fp) == false))
        {
            return false;
        }
        if ((WriteMaterial(((Part_Material_CFD*)(((int)h) + 1568)), fp) == false))
        {
            return false;
        }
        if (((fp == null) 
                    || (fwrite(((void*)(((int)h) + 2856)), 1792u, 1u, fp) < 1u)))
        {
            return false;
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadPartProps(Prop_Part_Base* h, _iobuf* fp) {
        if ((ReadObjectProps(((Prop_Object_Base*)(h)), fp) == false))
        {
            return false;
        }
        fread(((void*)(((int)h) + 8)), 1024u, 1u, fp);
        if ((ReadUnitProps(((Unitsys_Props_Base*)(((int)h) + 1032)), fp) == false))
        {
            return false;
        }
        if ((ReadMaterial(((Part_Material_CFD*)(((int)h) + 1568)), fp) == false))
        {
            return false;
        }
        if (((fp == null) 
                    || (fread(((void*)(((int)h) + 2856)), 1792u, 1u, fp) < 1u)))
        {
            return false;
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPartAttribute(Prop_Part_Base* h, ATT_PART_ID attID, float* attValues) {
        if ((attID != ATT_PART_ID.ATT_PART_PHYS))
        {
            return false;
        }
        *attValues = ((float)(*((double*)(((int)h) + 2904))));
        *((float*)(((int)attValues) + 4)) = ((float)(*((double*)(((int)h) + 2912))));
        *((float*)(((int)attValues) + 8)) = ((float)(*((double*)(((int)h) + 2920))));
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPartScalarAttribute(Prop_Part_Base* h, ATT_PART_ID attID, float* attValue) {
        switch (attID) {
            case ATT_PART_ID.ATT_PART_AMBTEMP:
                *attValue = ((float)(*((double*)(((int)h) + 2856))));
                break;
            case ATT_PART_ID.ATT_PART_PRESSURE:
                *attValue = ((float)(*((double*)(((int)h) + 2864))));
                break;
            case ATT_PART_ID.ATT_PART_MAGNX:
                *attValue = ((float)(*((double*)(((int)h) + 2880))));
                break;
            case ATT_PART_ID.ATT_PART_GRADIO:
                *attValue = ((float)(*((double*)(((int)h) + 2896))));
                break;
            default:
                return false;
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPartAttribute(Prop_Part_Base* h, ATT_PART_ID attID, char* pAttStr) {
        char* s;
        short t;
        int by;
        if ((pAttStr == null))
        {
            return false;
        }
        *((short*)(pAttStr)) = 0;
        switch (attID) {
            case ATT_PART_ID.ATT_PART_SCORSMODEL:
                s = ((char*)(((int)h) + 1572));
                break;
            case ATT_PART_ID.ATT_PART_SCORSMODEL_DIR:
                s = ((char*)(((int)h) + 1040));
                break;
            default:
                return false;
        }
        by = (((int)(pAttStr)) - ((int)(s)));
        do {
            t = *((short*)(s));
            *((short*)(by + ((int)(s)))) = t;
            s = (s + 1);
        } while ((t != 0));
        return true;
    }
    internal static unsafe void RegisterPartCleanup() {
        _atexit_m(&PartCleanup);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ValidateBody(Topo_Body_Base* h) {
        return IsBodyValid(h);
    }
    internal static unsafe std.HandleVector* HandleVectorConstruct(std.HandleVector* h) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void HandleVectorPushBack(std.HandleVector* h, void** _Val) {
        void** s;
        void** t;
        uint @as;
        int by;
        void** @do;
        int @if;
        void** fp;
        void** hr;
        @as = ((uint)(*((int*)(((int)h) + 4))));
        if ((((uint)(_Val)) >= @as) || (((uint)(*((int*)h))) > ((uint)(_Val))))
        {
            by = 0;
        } else
        {
            by = 1;
        }
        if ((by != 0))
        {
            @if = ((((int)(_Val)) - *((int*)h)) >> 2);
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                HandleVectorReserve(h, 1u);
            }
            hr = ((void**)((@if * 4) + *((int*)h)));
            t = ((void**)(*((int*)(((int)h) + 4))));
            fp = t;
            bool @in = false;
            try {
                if ((t != null))
                {
                    *((int*)t) = *((int*)hr);
                }
                @in = true;
            } finally {
                if ((@in == false))
                {
                    delete(((void*)(fp)), ((void*)(t)));
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        } else
        {
            if ((((int)(@as)) == *((int*)(((int)h) + 8))))
            {
                HandleVectorReserve(h, 1u);
            }
            s = ((void**)(*((int*)(((int)h) + 4))));
            @do = s;
            bool @is = false;
            try {
                if ((s != null))
                {
                    *((int*)s) = *((int*)_Val);
                }
                @is = true;
            } finally {
                if ((@is == false))
                {
                    delete(((void*)(@do)), ((void*)(s)));
                }
            }
            *((int*)(((int)h) + 4)) = (*((int*)(((int)h) + 4)) + 4);
        }
    }
    internal static unsafe void HandleVectorDestruct(std.HandleVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe std.HandleIterator* HandleVectorBegin(std.HandleVector* h, std.HandleIterator* s) {
        *((int*)s) = *((int*)h);
        return s;
    }
    internal static unsafe std.HandleIterator* HandleVectorEnd(std.HandleVector* h, std.HandleIterator* s) {
        *((int*)s) = *((int*)(((int)h) + 4));
        return s;
    }
    internal static unsafe uint HandleVectorSize(std.HandleVector* h) {
        return ((uint)((*((int*)(((int)h) + 4)) - *((int*)h)) >> 2));
    }
    internal static unsafe void** HandleVectorAt(std.HandleVector* h, uint _Pos) {
        return ((void**)((((int)(_Pos)) * 4) + *((int*)h)));
    }
    internal static unsafe uint MaterialVectorSize(std.MaterialVector* h) {
        return ((uint)((*((int*)(((int)h) + 4)) - *((int*)h)) >> 2));
    }
    internal static unsafe Part_Material_Base** MaterialVectorAt(std.MaterialVector* h, uint _Pos) {
        return ((Part_Material_Base**)((((int)(_Pos)) * 4) + *((int*)h)));
    }
    internal static unsafe std.HandleIterator* HandleIteratorConstruct(std.HandleIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe void** HandleIteratorValue(std.HandleIterator* h) {
        return ((void**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HandleConstIteratorNotEqual(std.HandleConstIterator* h, std.HandleConstIterator* _Right) {
        return (*((int*)h) != *((int*)_Right));
    }
    internal static unsafe void HandleVectorOrphanRange(std.HandleVector* h, void** _First, void** _Last) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HandleVectorInside(std.HandleVector* h, void** _Ptr) {
        int s;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)h) + 4))))) || (((uint)(*((int*)h))) > ((uint)(_Ptr))))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        return (s != 0);
    }
    internal static unsafe void HandleVectorTidy(std.HandleVector* h) {
        if ((*((int*)h) != 0))
        {
            OrphanAll(((std._Container_base0*)(h)));
            delete(((void*)(*((int*)h))));
        }
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
    }
    internal static unsafe void HandleVectorDestroy(std.HandleVector* h, void** s, void** t) {
    }
    internal static unsafe std.HandleVectorVal* HandleVectorValConstruct(std.HandleVectorVal* h, std.HandleAllocator* _Al) {
        *((int*)h) = 0;
        *((int*)(((int)h) + 4)) = 0;
        *((int*)(((int)h) + 8)) = 0;
        return h;
    }
    internal static unsafe void HandleVectorValDestruct(std.HandleVectorVal* h) {
    }
    internal static unsafe std.HandleAllocator* HandleAllocatorConstruct(std.HandleAllocator* h) {
        return h;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.HandleAllocator* HandleAllocatorConstruct(std.HandleAllocator* h, std.HandleAllocator* s) {
        return h;
    }
    internal static unsafe std.MaterialIterator* MaterialVectorBegin(std.MaterialVector* h, std.MaterialIterator* s) {
        *((int*)s) = *((int*)h);
        return s;
    }
    internal static unsafe std.MaterialIterator* MaterialVectorEnd(std.MaterialVector* h, std.MaterialIterator* s) {
        *((int*)s) = *((int*)(((int)h) + 4));
        return s;
    }
    internal static unsafe std.HandleIterator* HandleIteratorConstruct(std.HandleIterator* h, void** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.HandleIterator* HandleIteratorIncrement(std.HandleIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe std.HandleConstIterator* HandleConstIteratorConstruct(std.HandleConstIterator* h) {
        *((int*)h) = 0;
        return h;
    }
    internal static unsafe void** HandleConstIteratorValue(std.HandleConstIterator* h) {
        return ((void**)(*((int*)h)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HandleConstIteratorEqual(std.HandleConstIterator* h, std.HandleConstIterator* _Right) {
        return (*((int*)h) == *((int*)_Right));
    }
    internal static unsafe uint HandleVectorCapacity(std.HandleVector* h) {
        return ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
    }
    internal static unsafe uint HandleVectorMaxSize(std.HandleVector* h) {
        return 1073741823u;
    }
    internal static unsafe uint HandleVectorGrowTo(std.HandleVector* h, uint _Count) {
        uint s;
        uint t;
        uint @as;
        uint by;
        t = ((uint)((*((int*)(((int)h) + 8)) - *((int*)h)) >> 2));
        @as = (t / 2);
        if (((1073741823u - @as) < t))
        {
            s = 0;
        } else
        {
            s = (@as + t);
        }
        by = s;
        if ((s < _Count))
        {
            by = _Count;
        }
        return by;
    }
    internal static unsafe void HandleAllocatorDeallocate(std.HandleAllocator* h, void** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    internal static unsafe void MaterialVectorOrphanRange(std.MaterialVector* h, Part_Material_Base** _First, Part_Material_Base** _Last) {
    }
    internal static unsafe std.HandleConstIterator* HandleConstIteratorConstruct(std.HandleConstIterator* h, void** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    internal static unsafe std.HandleConstIterator* HandleConstIteratorIncrement(std.HandleConstIterator* h) {
        *((int*)h) = (*((int*)h) + 4);
        return h;
    }
    internal static unsafe void HandleConstIteratorCompat(std.HandleConstIterator* h, std.HandleConstIterator* s) {
    }
    internal static unsafe std.MaterialIterator* MaterialIteratorConstruct(std.MaterialIterator* h, Part_Material_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MaterialConstIteratorNotEqual(std.MaterialConstIterator* h, std.MaterialConstIterator* _Right) {
        return (*((int*)h) != *((int*)_Right));
    }
    internal static unsafe void** HandleAllocatorAllocate(std.HandleAllocator* h, uint _Count) {
        return HandleAllocate(_Count, null);
    }
    internal static unsafe uint HandleAllocatorMaxSize(std.HandleAllocator* h) {
        return 1073741823u;
    }
    internal static unsafe std.MaterialConstIterator* MaterialConstIteratorConstruct(std.MaterialConstIterator* h, Part_Material_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)h) = ((int)(_Parg));
        return h;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MaterialConstIteratorEqual(std.MaterialConstIterator* h, std.MaterialConstIterator* _Right) {
        return (*((int*)h) == *((int*)_Right));
    }
    internal static unsafe void MaterialConstIteratorCompat(std.MaterialConstIterator* h, std.MaterialConstIterator* s) {
    }
    internal static unsafe void** HandleMoveValue(void** _Val) {
        return _Val;
    }
    internal static unsafe void** HandleForward(void** _Arg) {
        return _Arg;
    }
    internal static unsafe void HandleConstruct(std.HandleAllocator* _Alval, void** _Pdest, void** _Src) {
        void** s;
        s = _Pdest;
        bool t;
        t = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Pdest)));
            }
        }
    }
    internal static unsafe void** HandleMove(void** _First, void** _Last, void** _Dest) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((void**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void HandleDestroyRange(void** _First, void** _Last, std.HandleAllocator* _Al) {
    }
    internal static unsafe Part_Material_Base** MaterialMove(Part_Material_Base** _First, Part_Material_Base** _Last, Part_Material_Base** _Dest) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((Part_Material_Base**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void** HandleVectorUmove(std.HandleVector* h, void** _First, void** _Last, void** _Ptr) {
        uint s;
        s = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((void**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), s))) + ((int)(s))));
    }
    internal static unsafe void MaterialDestroyRange(Part_Material_Base** _First, Part_Material_Base** _Last, std.MaterialAllocator* _Al) {
    }
    internal static unsafe void HandleAllocatorConstructCopy(std.HandleAllocator* h, void** _Ptr, void** _Val) {
        void** s;
        s = _Ptr;
        bool t;
        t = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            t = true;
        } finally {
            if ((t == false))
            {
                delete(((void*)(s)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe std._Scalar_ptr_iterator_tag HandlePtrCategory(void** h, void** s) {
        std._Scalar_ptr_iterator_tag t = default(std._Scalar_ptr_iterator_tag);
        return t;
    }
    internal static unsafe void** HandleMove(void** _First, void** _Last, void** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((void**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void HandleDestroyRange(void** _First, void** _Last, std.HandleAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    internal static unsafe std._Scalar_ptr_iterator_tag MaterialPtrCategory(Part_Material_Base** h, Part_Material_Base** s) {
        std._Scalar_ptr_iterator_tag t = default(std._Scalar_ptr_iterator_tag);
        return t;
    }
    internal static unsafe Part_Material_Base** MaterialMove(Part_Material_Base** _First, Part_Material_Base** _Last, Part_Material_Base** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), h);
        return ((Part_Material_Base**)(((int)(h)) + ((int)(_Dest))));
    }
    internal static unsafe void** HandleUninitializedMove(void** _First, void** _Last, void** _Dest, std.HandleAllocator* _Al) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((void**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe void MaterialDestroyRange(Part_Material_Base** _First, Part_Material_Base** _Last, std.MaterialAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    internal static unsafe void** HandleValueType(void** h) {
        return null;
    }
    internal static unsafe void** HandleUninitializedMoveTagged(void** _First, void** _Last, void** _Dest, std.HandleAllocator* __unnamed003, void** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint h;
        h = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((void**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), h))) + ((int)(h))));
    }
    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments) {
        return FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInDllMain() {
        int h;
        if ((__native_dllmain_reason == 4294967295u))
        {
            h = 0;
        } else
        {
            h = 1;
        }
        return (h != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessAttach() {
        return (__native_dllmain_reason == 1u);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessDetach() {
        return (__native_dllmain_reason == 0u);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInVcclrit() {
        int h;
        if ((__native_vcclrit_reason == 4294967295u))
        {
            h = 0;
        } else
        {
            h = 1;
        }
        return (h != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeLoaderState() {
        int s;
        int t;
        if ((__native_dllmain_reason == 4294967295u))
        {
            s = 0;
        } else
        {
            s = 1;
        }
        if ((0 == s))
        {
            return true;
        }
        if ((__native_vcclrit_reason == 4294967295u))
        {
            t = 0;
        } else
        {
            t = 1;
        }
        if ((t != 0))
        {
            return true;
        }
        int h;
        if (((__native_dllmain_reason != 1u) 
                    && (__native_dllmain_reason != 0u)))
        {
            h = 1;
        } else
        {
            h = 0;
        }
        return (h != 0);
    }
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Guid ToGuid(_GUID* guid) {
        System.Guid h = new System.Guid(((uint)(*((int*)(guid)))), *((ushort*)(((int)(guid)) + 4)), *((ushort*)(((int)(guid)) + 6)), *((byte*)(((int)(guid)) + 8)), *((byte*)(((int)(guid)) + 9)), *((byte*)(((int)(guid)) + 10)), *((byte*)(((int)(guid)) + 11)), *((byte*)(((int)(guid)) + 12)), *((byte*)(((int)(guid)) + 13)), 
                *((byte*)(((int)(guid)) + 14)), *((byte*)(((int)(guid)) + 15)));
        return h;
    }
    [System.Security.SecuritySafeCritical()]
    internal static unsafe int DefaultDomainCallback(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization() {
        int h;
        if ((HasPerProcessInitialization() && !initializedPerProcess) || (HasNativeInitialization() && !initializedNative && __native_startup_state == __enative_startup_state.__uninitialized))
        {
            h = 1;
        } else
        {
            h = 0;
        }
        return (h != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitializedPerAppDomain() {
        return initializedPerAppDomain;
    }
    internal static void ResetDomainInitialized() {
        domainInitialized = 0;
    }
    internal static void ResetUninitializing() {
        uninitializing = 0;
    }
    internal static void ResetEntered() {
        isEntered = false;
    }
    internal static void ResetAttachState() {
        attachState = 0;
    }
    internal static void ResetLoadState() {
        loadState = 0;
    }
    internal static void ResetDetachState() {
        detachState = 0;
    }
    internal static void ResetInitializationState() {
        initializationState = 0;
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* h) {
        GcRootSetTarget(((GcRoot*)(h)), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeNative();
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* h) {
        GcRootSetTarget(((GcRoot*)(h)), "The C++ module failed to load during registration for the unload events.\n");
        System.EventHandler handler = new System.EventHandler(DomainUnload);
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    [System.Security.SecurityCritical()]
    internal static void UninitializeAppDomain() {
        _app_exit_callback();
    }
    [System.Security.SecurityCritical()]
    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        _exit_callback();
        initializedPerProcess = false;
        if (initializedNativeCrt)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            initializedNativeCrt = false;
        }
        initializedNative = false;
        return 0;
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                 System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
    [System.Security.SecurityCritical()]
    internal static void DomainUnload(object source, System.EventArgs arguments) {
        if ((domainInitialized != 0) && (System.Threading.Interlocked.Exchange(ref uninitializing, 1) == 0))
        {
            bool allShutdownCollected = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            _app_exit_callback();
            if (allShutdownCollected)
            {
                UninitializeDefaultDomainIfNeeded();
            }
        }
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                 System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* h, System.Exception innerException) {
        try {
            bool allShutdownCollected = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            UninitializeAppDomain();
            if (allShutdownCollected)
            {
                UninitializeDefaultDomainIfNeeded();
            }
        } catch (System.Exception exception) {
            ThrowNestedModuleLoadException(innerException, exception);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }
    [System.Security.SecurityCritical()]
    internal static unsafe CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* h) {
        GcRootConstruct(((GcRoot*)(h)));
        return h;
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* h) {
        GcRootDestruct(((GcRoot*)(h)));
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                 System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void LanguageSupportInitialize(CrtImplementationDetails.LanguageSupport* h) {
        bool flag = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            GcRootSetTarget(((GcRoot*)(h)), "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref appDomainCount);
                flag = true;
            }
            InitializeProcessAndDomain(h);
        } catch (System.Exception exception) {
            if (flag)
            {
                Cleanup(h, exception);
            }
            throw new CrtImplementationDetails.ModuleLoadException(GcRootGetTarget(((GcRoot*)(h))), exception);
        } catch {
            if (flag)
            {
                Cleanup(h, null);
            }
            throw new CrtImplementationDetails.ModuleLoadException(GcRootGetTarget(((GcRoot*)(h))), ((System.Exception)(null)));
        }
    }
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcRoot* GcRootConstruct(GcRoot* h) {
        System.IntPtr allocatedHandle;
        allocatedHandle = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(h)) = ((int)(allocatedHandle.ToPointer()));
        return h;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void GcRootDestruct(GcRoot* h) {
        System.IntPtr nativeHandle;
        System.Runtime.InteropServices.GCHandle handle;
        nativeHandle = new System.IntPtr(*((int*)(h)));
        handle = ((System.Runtime.InteropServices.GCHandle)(nativeHandle));
        handle.Free();
        *((int*)(h)) = 0;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcRoot* GcRootSetTarget(GcRoot* h, string error) {
        System.IntPtr nativeHandle;
        System.Runtime.InteropServices.GCHandle handle;
        nativeHandle = new System.IntPtr(*((int*)(h)));
        handle = ((System.Runtime.InteropServices.GCHandle)(nativeHandle));
        handle.Target = error;
        return h;
    }
    [System.Security.SecuritySafeCritical()]
    internal static unsafe string GcRootGetTarget(GcRoot* h) {
        System.IntPtr nativeHandle;
        System.Runtime.InteropServices.GCHandle handle;
        nativeHandle = new System.IntPtr(*((int*)(h)));
        handle = ((System.Runtime.InteropServices.GCHandle)(nativeHandle));
        return ((string)(handle.Target));
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe System.ValueType GetLockHandle() {
        System.IntPtr objectHandleIntPtr;
        if ((lockHandle != null))
        {
            objectHandleIntPtr = new System.IntPtr(lockHandle);
            return ((System.ValueType)(System.Runtime.InteropServices.GCHandle.FromIntPtr(objectHandleIntPtr)));
        }
        return null;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void SetLockObject(object value) {
        lockHandle = null;
        SetLockHandle(value);
    }
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        int h;
        if (GetLockObject() == null)
        {
            h = 0;
        } else
        {
            h = 1;
        }
        return (h != 0);
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void AddLockReference() {
        if (!IsLockInitialized())
        {
            lockHandle = null;
            SetLockHandle(new object());
            lockRefCount = 0;
        }
        lockRefCount = (lockRefCount + 1);
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void ReleaseLockReference() {
        lockRefCount = (lockRefCount - 1);
        if ((lockRefCount == 0))
        {
            FreeLockHandle();
        }
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(GetLockObject());
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(GetLockObject());
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool fLocked = false;
        if (IsLockInitialized())
        {
            System.Threading.Monitor.Enter(GetLockObject());
            fLocked = true;
        }
        return fLocked;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool fLocked = false;
        if (IsLockInitialized())
        {
            System.Threading.Monitor.Exit(GetLockObject());
            fLocked = true;
        }
        return fLocked;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockReference();
        return IsLockInitialized();
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void UninitializeLock() {
        lockRefCount = (lockRefCount - 1);
        if ((lockRefCount == 0))
        {
            FreeLockHandle();
        }
    }
    [System.Security.SecurityCritical()]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        bool bhq = true;
        delegate*<void>* h;
        delegate*<void>* s;
        uint t;
        uint @as;
        int by;
        uint fp;
        uint @if;
        int @in;
        delegate*<void> @is = null;
        if ((func == null))
        {
            return -1;
        }
        by = -1;
        if ((TryEnterLock() == bhq))
        {
            try {
                try {
                    s = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitbegin_e)))));
                    h = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitend_e)))));
                    @in = (((int)(h)) - ((int)(s)));
                    if ((((uint)(*((int*)(__pexit_list_size)) - 1)) < (((uint)(@in)) >> 2)))
                    {
                        try {
                            @as = ((uint)(*((int*)(__pexit_list_size)) * 4));
                            if ((@as < 2048u))
                            {
                                @if = @as;
                            } else
                            {
                                @if = 2048u;
                            }
                            System.IntPtr newSize = new System.IntPtr(((int)(@as + @if)));
                            System.IntPtr oldBlock = new System.IntPtr(((void*)(s)));
                            System.IntPtr newBlock = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldBlock, newSize);
                            h = ((delegate*<void>*)(((int)(newBlock.ToPointer())) + @in));
                            s = ((delegate*<void>*)(newBlock.ToPointer()));
                            t = ((uint)(*((int*)(__pexit_list_size))));
                            if ((512u < t))
                            {
                                fp = 512u;
                            } else
                            {
                                fp = t;
                            }
                            *((int*)(__pexit_list_size)) = ((int)(t + fp));
                        } catch (System.OutOfMemoryException) {
                            System.IntPtr newSize = new System.IntPtr(((*((int*)(__pexit_list_size)) * 4) + 16));
                            System.IntPtr oldBlock = new System.IntPtr(((void*)(s)));
                            System.IntPtr newBlock = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldBlock, newSize);
                            h = ((delegate*<void>*)((((int)(newBlock.ToPointer())) - ((int)(s))) + ((int)(h))));
                            s = ((delegate*<void>*)(newBlock.ToPointer()));
                            *((int*)(__pexit_list_size)) = (*((int*)(__pexit_list_size)) + 4);
                        }
                    }
                    *((int*)(h)) = ((int)(((void*)(func))));
                    h = ((delegate*<void>*)(((int)(h)) + 4));
                    @is = func;
                    *((void**)(__ponexitbegin_e)) = EncodePointer(((void*)(s)));
                    *((void**)(__ponexitend_e)) = EncodePointer(((void*)(h)));
                } catch (System.OutOfMemoryException) {
                }
            } finally {
                TryExitLock();
            }
            if ((@is != null))
            {
                by = 0;
            }
        }
        return by;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe int _initatexit_m() {
        int allocatedCallbacksCount;
        bool bhq = true;
        allocatedCallbacksCount = 0;
        if ((InitializeLock() == bhq))
        {
            System.IntPtr allocOut = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = ((delegate*<void>*)(EncodePointer(allocOut.ToPointer())));
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32u;
            allocatedCallbacksCount = 1;
        }
        return allocatedCallbacksCount;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe int _initatexit_app_domain() {
        bool mtInitSucceeded = true;
        if ((InitializeLock() == mtInitSucceeded))
        {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((delegate*<void>*)(EncodePointer(intPtr.ToPointer())));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        System.ModuleHandle module = GetThisModuleHandle();
        methodHandle = module.ResolveMethodHandle(((int)(((void*)(methodToken)))));
        functionPointer = methodHandle.GetFunctionPointer();
        return ((delegate*<void*>)(functionPointer.ToPointer()));
    }
    internal static unsafe void SignalVectorReserve(std.SignalVector* h, uint _Count) {
        uint s;
        uint t;
        _tagDsPushInSignal** @as;
        s = SignalVectorSize(h);
        if (((s + _Count) > SignalVectorCapacity(h)))
        {
            t = SignalVectorGrowTo(h, (s + _Count));
            @as = SignalAllocate(t, null);
            SignalVectorUmove(h, ((_tagDsPushInSignal**)(*((int*)h))), ((_tagDsPushInSignal**)(*((int*)(((int)h) + 4)))), @as);
            if ((*((int*)h) != 0))
            {
                delete(((void*)(*((int*)h))));
            }
            *((int*)h) = ((int)(@as));
            *((int*)(((int)h) + 4)) = (((int)(@as)) + ((int)((s * 4u))));
            *((int*)(((int)h) + 8)) = (((int)(@as)) + ((int)((t * 4u))));
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalAllocate(uint _Count, _tagDsPushInSignal** __unnamed001) {
        return ((_tagDsPushInSignal**)(@new((_Count * 4u))));
    }
    internal static unsafe void EntityVectorReserve(std.EntityVector* h, uint _Count) {
        uint s;
        uint t;
        CadTaggedEntity** @as;
        s = EntityVectorSize(h);
        if (((s + _Count) > EntityVectorCapacity(h)))
        {
            t = EntityVectorGrowTo(h, (s + _Count));
            @as = EntityAllocate(t, null);
            EntityVectorUmove(h, ((CadTaggedEntity**)(*((int*)h))), ((CadTaggedEntity**)(*((int*)(((int)h) + 4)))), @as);
            if ((*((int*)h) != 0))
            {
                delete(((void*)(*((int*)h))));
            }
            *((int*)h) = ((int)(@as));
            *((int*)(((int)h) + 4)) = (((int)(@as)) + ((int)((s * 4u))));
            *((int*)(((int)h) + 8)) = (((int)(@as)) + ((int)((t * 4u))));
        }
    }
    internal static unsafe CadTaggedEntity** EntityAllocate(uint _Count, CadTaggedEntity** __unnamed001) {
        return ((CadTaggedEntity**)(@new((_Count * 4u))));
    }
    internal static unsafe void GroupVectorReserve(std.GroupVector* h, uint _Count) {
        uint s;
        uint t;
        CadTagGroup** @as;
        s = GroupVectorSize(h);
        if (((s + _Count) > GroupVectorCapacity(h)))
        {
            t = GroupVectorGrowTo(h, (s + _Count));
            @as = GroupAllocate(t, null);
            GroupVectorUmove(h, ((CadTagGroup**)(*((int*)h))), ((CadTagGroup**)(*((int*)(((int)h) + 4)))), @as);
            if ((*((int*)h) != 0))
            {
                delete(((void*)(*((int*)h))));
            }
            *((int*)h) = ((int)(@as));
            *((int*)(((int)h) + 4)) = (((int)(@as)) + ((int)((s * 4u))));
            *((int*)(((int)h) + 8)) = (((int)(@as)) + ((int)((t * 4u))));
        }
    }
    internal static unsafe CadTagGroup** GroupAllocate(uint _Count, CadTagGroup** __unnamed001) {
        return ((CadTagGroup**)(@new((_Count * 4u))));
    }
    internal static unsafe void PartVectorReserve(std.PartVector* h, uint _Count) {
        uint s;
        uint t;
        Prop_Part_Base** @as;
        s = PartVectorSize(h);
        if (((s + _Count) > PartVectorCapacity(h)))
        {
            t = PartVectorGrowTo(h, (s + _Count));
            @as = PartAllocate(t, null);
            PartVectorUmove(h, ((Prop_Part_Base**)(*((int*)h))), ((Prop_Part_Base**)(*((int*)(((int)h) + 4)))), @as);
            if ((*((int*)h) != 0))
            {
                delete(((void*)(*((int*)h))));
            }
            *((int*)h) = ((int)(@as));
            *((int*)(((int)h) + 4)) = (((int)(@as)) + ((int)((s * 4u))));
            *((int*)(((int)h) + 8)) = (((int)(@as)) + ((int)((t * 4u))));
        }
    }
    internal static unsafe Prop_Part_Base** PartAllocate(uint _Count, Prop_Part_Base** __unnamed001) {
        return ((Prop_Part_Base**)(@new((_Count * 4u))));
    }
    internal static unsafe void HandleVectorReserve(std.HandleVector* h, uint _Count) {
        uint s;
        uint t;
        void** @as;
        s = HandleVectorSize(h);
        if (((s + _Count) > HandleVectorCapacity(h)))
        {
            t = HandleVectorGrowTo(h, (s + _Count));
            @as = HandleAllocate(t, null);
            HandleVectorUmove(h, ((void**)(*((int*)h))), ((void**)(*((int*)(((int)h) + 4)))), @as);
            if ((*((int*)h) != 0))
            {
                delete(((void*)(*((int*)h))));
            }
            *((int*)h) = ((int)(@as));
            *((int*)(((int)h) + 4)) = (((int)(@as)) + ((int)((s * 4u))));
            *((int*)(((int)h) + 8)) = (((int)(@as)) + ((int)((t * 4u))));
        }
    }
    internal static unsafe void** HandleAllocate(uint _Count, void** __unnamed001) {
        return ((void**)(@new((_Count * 4u))));
    }
    internal static unsafe void ReadDisplayUnits(Prop_Model_Revit* h, Autodesk.Revit.DB.Document document, Unitsys_Props_Base* units) {
        Autodesk.Revit.DB.UnitType[] s = new Autodesk.Revit.DB.UnitType[] { Autodesk.Revit.DB.UnitType.UT_Length, Autodesk.Revit.DB.UnitType.UT_Mass,
            Autodesk.Revit.DB.UnitType.UT_HVAC_Temperature, Autodesk.Revit.DB.UnitType.UT_HVAC_Pressure };
        Autodesk.Revit.DB.Units t = document.GetUnits();
        *((int*)(((int)h) + 856)) = ((int)(document.DisplayUnitSystem));
        for (int @as = 0; (@as < 4); @as = (@as + 1))
        {
            Autodesk.Revit.DB.DisplayUnitType by = t.GetFormatOptions(s[@as]).DisplayUnits;
            string @do = by.ToString();
            char* fp = ((char*)(((int)units) + 8 + (@as * 132)));
            int hr = 0;
            *((int*)(((int)units) + 4 + (@as * 132))) = ((int)(by));
            for (; ((hr < @do.Length) && (hr < 63)); hr = (hr + 1))
            {
                *(fp + hr) = @do[hr];
            }
            *(fp + hr) = '\0';
        }
    }
    internal static unsafe Prop_Model_Base* ModelPropsConstruct(Prop_Model_Base* h, int id) {
        int s;
        s = 0;
        do {
            *((int*)(((int)h) + s)) = 0;
            s = (s + 4);
        } while ((s < 976));
        *((int*)(((int)h) + 8)) = id;
        PartVectorConstruct(((std.PartVector*)(((int)h) + 936)));
        return h;
    }
    internal static unsafe void MaterialVectorClear(std.MaterialVector* materials) {
        *((int*)(((int)materials) + 4)) = *((int*)materials);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBodyValid(Topo_Body_Base* h) {
        return (h != null);
    }
    internal static void AtlThrow(int hr) {
        System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr);
    }
    internal static void ReleaseFactoriesCleanup() {
    }
    internal static void TagGroupCleanup() {
    }
    internal static void PartCleanup() {
    }
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedPerProcess;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedPerAppDomain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedNative;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedNativeCrt;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appDomainCount;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_m;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_m;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_m;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    [System.Security.SecurityCritical()]
    internal static unsafe int _atexit_m(delegate*<void> func) {
        fixed (uint* s = &__exit_list_size_m)
        fixed (delegate*<void>** t = &__onexitend_m)
        fixed (delegate*<void>** @as = &__onexitbegin_m)
        {
            return _atexit_helper(func, s, t, @as);
        }
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void _exit_list_helper(uint __exit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        delegate*<void>* h;
        delegate*<void>* s;
        delegate*<void> t;
        if ((__exit_list_size == 0u))
        {
            return;
        }
        s = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitbegin_e)))));
        h = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitend_e)))));
        if ((s != null) && (h != null))
        {
            while ((((uint)(h)) > ((uint)(s))))
            {
                h = ((delegate*<void>*)(((int)(h)) - 4));
                t = ((delegate*<void>)(((void*)(*((int*)(h))))));
                *((int*)(h)) = 0;
                if ((t != null))
                {
                    t();
                }
            }
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(((void*)(s))));
        }
        *((void**)(__ponexitbegin_e)) = EncodePointer(null);
        *((void**)(__ponexitend_e)) = *((void**)(__ponexitbegin_e));
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void _app_exit_callback() {
        fixed (delegate*<void>** s = &__onexitend_app_domain)
        fixed (delegate*<void>** t = &__onexitbegin_app_domain)
        {
            _exit_list_helper(__exit_list_size_app_domain, s, t);
        }
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void _exit_callback() {
        fixed (delegate*<void>** s = &__onexitend_m)
        fixed (delegate*<void>** t = &__onexitbegin_m)
        {
            _exit_list_helper(__exit_list_size_m, s, t);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcessInitialization() {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativeInitialization() {
        return false;
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeNative() {
        if (NeedsNativeInitialization())
        {
            DefaultDomainCallback(null);
        }
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void UninitializeDefaultDomainIfNeeded() {
        if (initializedPerProcess || initializedNative)
        {
            UninitializeDefaultDomain(null);
        }
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeProcessAndDomain(CrtImplementationDetails.LanguageSupport* h) {
        if (System.AppDomain.CurrentDomain.IsDefaultAppDomain())
        {
            InitializeDefaultAppDomain(h);
            if (HasPerProcessInitialization() && !initializedPerProcess)
            {
                GcRootSetTarget(((GcRoot*)(h)), "The C++ module failed to load during process initialization.\n");
                _initatexit_m();
                RegisterReleaseFactories();
                RegisterTagGroupCleanup();
                RegisterPartCleanup();
                initializedPerProcess = true;
            }
        }
        GcRootSetTarget(((GcRoot*)(h)), "The C++ module failed to load during appdomain initialization.\n");
        initializationState = CrtImplementationDetails.Progress.State.Started;
        _initatexit_app_domain();
        initializedPerAppDomain = true;
        initializationState = CrtImplementationDetails.Progress.State.Completed;
        domainInitialized = 1;
        InitializeUninitializer(h);
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void SetLockHandle(object value) {
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }
    [System.Security.SecurityCritical()]
    internal static unsafe object GetLockObject() {
        if ((lockHandle == null))
        {
            return null;
        }
        return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(lockHandle)).Target;
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void FreeLockHandle() {
        if ((lockHandle != null))
        {
            System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(lockHandle)).Free();
            lockHandle = null;
        }
    }
}
