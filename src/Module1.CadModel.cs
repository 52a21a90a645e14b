internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these static value-type fields at one address for as
    /// long as it exists. _atexit_m, _app_exit_callback and _exit_callback take the addresses of
    /// the exit-list fields inside fixed blocks and pass them on as raw pointers, so those pointers
    /// depend on the fields never moving.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CppImplementationDetails.ModuleInfo moduleInfo;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CppImplementationDetails.ModuleTable moduleTable;
    /// <summary>
    /// DomainUnload sets this from 0 to 1 with Interlocked.Exchange, so only the first unload
    /// notification for this domain runs the per-domain exit list and decrements appDomainCount.
    /// ResetUninitializing sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int uninitializing;
    /// <summary>
    /// InitializeProcessAndDomain sets this to Started just before the per-domain exit list is
    /// created and to Completed right after. ResetInitializationState clears it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initializationState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isEntered;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State loadState;
    /// <summary>
    /// InitializeProcessAndDomain sets this to 1 only after per-domain setup has run in full.
    /// DomainUnload does nothing while it is 0, so a domain that failed part way is left to Cleanup
    /// instead.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int domainInitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State attachState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State detachState;
    /// <summary>
    /// Capacity, in 4-byte slots, of the per-domain block of exit callbacks. _initatexit_app_domain
    /// sets it to 32 for a 128-byte allocation, and _atexit_helper raises it whenever the block is
    /// reallocated. _exit_list_helper returns at once when it is 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// The start and the fill end of the per-domain callback block, each held in EncodePointer
    /// form. Every reader calls DecodePointer first and every writer encodes again, so the plain
    /// addresses are never stored in these fields.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// The raw value of a GCHandle to the object that Monitor locks around exit-list changes. Null
    /// means no lock exists; TryEnterLock and TryExitLock then do nothing and report false.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;
    /// <summary>
    /// Counts outstanding AddLockReference and InitializeLock calls. ReleaseLockReference and
    /// UninitializeLock decrement it and free the lock handle when it reaches 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// Works in a pair with EncodePointer below: the exit-list begin and end pointers are stored
    /// encoded and pass through this call before they are read or walked.
    /// </summary>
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
    internal static extern unsafe void* @new(uint size);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "delete", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void delete(void* block);
    /// <summary>
    /// Releases the SID buffer that SetEntitySid obtained from AllocateArray; the two calls always
    /// act on the pointer word at entity+4.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "DeleteArray", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DeleteArray(void* block);
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void __ExceptionPtrCopy(void* destination, void* source);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* criticalSection);
    /// <summary>
    /// Returns a BSTR's length in bytes. BstrCopy and BstrCopyConstruct pass it to
    /// SysAllocStringByteLen, so a copy has exactly the same byte count as its source.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysStringByteLen", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint SysStringByteLen(char* bstr);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_waccess", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _waccess(char* path, int mode);
    /// <summary>
    /// Bound to the C runtime wcsrchr. The character is marshalled as a 2-byte unsigned value (U2),
    /// matching one UTF-16 unit, and the wcsrchr method further down only forwards to this import.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcsrchr", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* FindLastChar(char* text,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char character);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wremove", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wremove(char* path);
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysAllocStringByteLen", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* text, uint length);
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int VariantCopy(tagVARIANT* destination, tagVARIANT* source);
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "MessageBoxW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int MessageBoxW(HWND__* window, char* text, char* caption, uint type);
    /// <summary>
    /// Every Tidy and Destruct method calls this just before deleting the element block. ThisCall
    /// passes the container pointer as the implicit object argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "OrphanAll", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void OrphanAll(std._Container_base0* container);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteFileW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int DeleteFileW(char* fileName);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern int __CxxQueryExceptionSize();
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fclose", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int fclose(_iobuf* file);
    /// <summary>
    /// The size argument counts UTF-16 units, terminator included. Callers here pass 512 for the
    /// 1024-byte text fields and 125 in CopyTagName.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcscpy_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int wcscpy_s(char* destination, uint size, char* source);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindNextFileW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int FindNextFileW(void* findFile, _WIN32_FIND_DATAW* findData);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "RemoveDirectoryW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RemoveDirectoryW(char* pathName);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fwrite", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint fwrite(void* buffer, uint size, uint count, _iobuf* file);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindClose", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int FindClose(void* findFile);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* storage, int rethrow);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fread", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint fread(void* buffer, uint size, uint count, _iobuf* file);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "fopen_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int fopen_s(_iobuf** file, sbyte* fileName, sbyte* mode);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "remove", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int remove(sbyte* path);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wstat64i32", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wstat64i32(char* path, _stat64i32* buffer);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wmkdir", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wmkdir(char* path);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wgetenv", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* _wgetenv(char* variable);
    /// <summary>
    /// memmove copes with overlapping source and destination ranges. Every Move, Umove and
    /// UninitializedMove helper uses it to copy pointer elements, then returns the destination plus
    /// the byte count.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* memmove(void* destination, void* source, uint count);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FindFirstFileW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* FindFirstFileW(char* fileName, _WIN32_FIND_DATAW* findData);
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", EntryPoint = "ThrowLengthError", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ThrowLengthError(sbyte* message);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "ConstructException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.exception* ConstructException(std.exception* exception, std.exception* other);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "ConstructException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.exception* ConstructException(std.exception* exception, sbyte** message);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "DestructException", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DestructException(std.exception* exception);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wfopen_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wfopen_s(_iobuf** file, char* fileName, char* mode);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wfopen", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe _iobuf* _wfopen(char* fileName, char* mode);
    /// <summary>
    /// Only SetEntitySid uses this, to get the SID buffer. PreserveSig hands the native result back
    /// unchanged, and DeleteArray is the matching release.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "AllocateArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* AllocateArray(uint size);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wcsupr_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wcsupr_s(char* text, uint size);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wcslwr", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe char* _wcslwr(char* text);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "RegCloseKey", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RegCloseKey(HKEY__* key);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcscat_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int wcscat_s(char* destination, uint size, char* source);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "RegOpenKeyExW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RegOpenKeyExW(HKEY__* key, char* subKey, uint options, uint access, HKEY__** result);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "mbstowcs_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int mbstowcs_s(uint* converted, char* destination, uint size, sbyte* source, uint count);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "wcstombs_s", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int wcstombs_s(uint* converted, sbyte* destination, uint size, char* source, uint count);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern uint GetLastError();
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "FormatMessageW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint FormatMessageW(uint flags, void* source, uint messageId, uint languageId, char* buffer, uint size, sbyte** arguments);
    [System.Runtime.InteropServices.DllImport("ADVAPI32.dll", EntryPoint = "RegQueryValueExW", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int RegQueryValueExW(HKEY__* key, char* valueName, uint* reserved, uint* type, byte* data, uint* dataSize);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_wfindfirst64i32", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int _wfindfirst64i32(char* fileSpec, _wfinddata64i32_t* fileInfo);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* _getFiberPtrId();
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void _amsg_exit(int messageNumber);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void __security_init_cookie();
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void Sleep(uint milliseconds);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void _cexit();
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention =
    System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void terminate();
    /// <summary>
    /// Copies the exception reference held by _Rhs into exceptionPtr through __ExceptionPtrCopy. It
    /// returns the destination so the call can be used the way an assignment expression is.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std._Exception_ptr* ExceptionPtrAssign(std._Exception_ptr* exceptionPtr, std._Exception_ptr* _Rhs) {
        __ExceptionPtrCopy(((void*)(exceptionPtr)), ((void*)(_Rhs)));
        return exceptionPtr;
    }
    /// <summary>
    /// Copies the first 4-byte word of the parent container into the iterator's first word. With a
    /// null parent the iterator keeps whatever it held before.
    /// </summary>
    internal static unsafe void IteratorAdopt(std._Iterator_base12* iterator, std._Container_base12* _Parent) {
        if ((_Parent != null))
        {
            *((int*)iterator) = *((int*)_Parent);
        }
    }
    /// <summary>
    /// Returns tag as it is: the assignment has no state to transfer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std._Nonscalar_ptr_iterator_tag* TagAssign(std._Nonscalar_ptr_iterator_tag* tag, std._Nonscalar_ptr_iterator_tag* other) {
        return tag;
    }
    /// <summary>
    /// Computes the root in double precision with Math.Sqrt, then narrows to float. For 2f the
    /// double 1.4142135623730951 becomes 1.4142135f; a negative argument gives NaN, as Math.Sqrt
    /// does.
    /// </summary>
    internal static float sqrtf(float _X) {
        return ((float)(System.Math.Sqrt(_X)));
    }
    /// <summary>
    /// Returns the address 936 bytes into the model, the spot ModelPropsConstruct initialises with
    /// PartVectorConstruct. Callers change the model's own part list through this pointer, not a
    /// copy.
    /// </summary>
    internal static unsafe std.PartVector* GetPartList(Prop_Model_Base* model) {
        return ((std.PartVector*)(((int)model) + 936));
    }
    /// <summary>
    /// Prepares a newly built Revit model record. It reads display units from the active document,
    /// then presets three triples of doubles that GetModelAttribute later returns as floats. It
    /// always returns true; failures in the Revit calls surface as exceptions instead.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InitializeRevitModel(Prop_Model_Revit* model, Autodesk.Revit.UI.UIApplication rvtApp) {
        Autodesk.Revit.DB.Document document;
        double component, root;
        Autodesk.Revit.ApplicationServices.Application application = rvtApp.Application;
        // The document open in the UI application supplies both the overall unit system and the
        // display unit for each type that ReadDisplayUnits reads.
        document = rvtApp.ActiveUIDocument.Document;
        // The unit block starts 12 bytes into the model. ReadDisplayUnits also writes the
        // document's unit system at model+856, which the integer GetModelAttribute overload
        // returns for ATT_MODEL_UNIT_SYSTEM.
        ReadDisplayUnits(model, document, ((Unitsys_Props_Base*)(((int)model) + 12)));
        // Math.Sqrt(3) is narrowed to float before the division. The resulting component is about
        // 0.5773502702 rather than the double-precision 0.5773502692, a difference near the ninth
        // decimal.
        root = ((float)(System.Math.Sqrt(3)));
        // All three doubles at 552, 560 and 568 get this value, which gives a vector of length
        // very close to 1, since 3 × (1/√3)² = 1. The doubles at 576–592 get (0, 0, 1) and those
        // at 888–904 get (1, 1, 1). These are what GetModelAttribute returns for
        // ATT_MODEL_LIGHT_DIR, ATT_MODEL_UP_VECTOR and ATT_MODEL_SCALE.
        component = (1 / root);
        *((double*)(((int)model) + 552)) = component;
        *((double*)(((int)model) + 560)) = component;
        *((double*)(((int)model) + 568)) = component;
        *((double*)(((int)model) + 576)) = 0;
        *((double*)(((int)model) + 584)) = 0;
        *((double*)(((int)model) + 592)) = 1;
        *((double*)(((int)model) + 888)) = 1;
        *((double*)(((int)model) + 896)) = 1;
        *((double*)(((int)model) + 904)) = 1;
        // No step above reports failure, so true is the only result.
        return true;
    }
    /// <summary>
    /// Restores the triples at 552–568 and 576–592 to the values InitializeRevitModel gives them.
    /// The unit block and the triple at 888 are left as they are. Always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ResetLightDirection(Prop_Model_Revit* model) {
        double component;
        // Narrows √3 to float exactly as InitializeRevitModel does, so both methods store
        // identical component values.
        double root = ((float)(System.Math.Sqrt(3)));
        component = (1 / root);
        *((double*)(((int)model) + 552)) = component;
        *((double*)(((int)model) + 560)) = component;
        *((double*)(((int)model) + 568)) = component;
        *((double*)(((int)model) + 576)) = 0;
        *((double*)(((int)model) + 584)) = 0;
        *((double*)(((int)model) + 592)) = 1;
        return true;
    }
    /// <summary>
    /// Sets the three doubles at 888, 896 and 904 back to 1, the values InitializeRevitModel starts
    /// with; nothing else in the model changes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ResetScale(Prop_Model_Revit* model) {
        *((double*)(((int)model) + 888)) = 1;
        *((double*)(((int)model) + 896)) = 1;
        *((double*)(((int)model) + 904)) = 1;
        return true;
    }
    /// <summary>
    /// Forwards to the imported FindLastChar. The result points into _Str at the last occurrence of
    /// _Ch, or is null when _Ch does not occur.
    /// </summary>
    internal static unsafe char* wcsrchr(char* _Str, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
                        char _Ch) {
        return FindLastChar(_Str, _Ch);
    }
    /// <summary>
    /// Passes every argument unchanged to the wide-character MessageBoxW and returns its result.
    /// </summary>
    internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType) {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }
    /// <summary>
    /// Stores the status code in the first word of the exception object and returns the same
    /// pointer.
    /// </summary>
    internal static unsafe ATL.CAtlException* AtlExceptionConstruct(ATL.CAtlException* exception, int hr) {
        *((int*)exception) = hr;
        return exception;
    }
    /// <summary>
    /// Deletes the operating-system critical section stored at the start of the wrapper, then
    /// returns 0 in every case.
    /// </summary>
    internal static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* section) {
        DeleteCriticalSection(((_RTL_CRITICAL_SECTION*)(section)));
        return 0;
    }
    /// <summary>
    /// Copy-constructs a BSTR wrapper. A null source gives a null copy; otherwise a new BSTR with
    /// the source's byte length is allocated from the source text. The new pointer is stored before
    /// the failure check, so bstr already holds null when AtlThrow raises.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CComBSTR* BstrCopyConstruct(ATL.CComBSTR* bstr, ATL.CComBSTR* src) {
        uint text;
        char* copy;
        text = ((uint)(*((int*)src)));
        if ((text == 0))
        {
            copy = null;
        } else
        {
            // Allocating by byte length, rather than by scanning for a terminator, keeps the
            // copy's length exactly equal to the source's.
            copy = SysAllocStringByteLen(((sbyte*)(*((int*)src))), SysStringByteLen(((char*)(text))));
        }
        *((int*)bstr) = ((int)(copy));
        // Raises an error only when the source held a string and the allocation returned null. A
        // null source paired with a null copy is a normal result.
        if ((*((int*)src) != 0) && (copy == null))
        {
            // AtlThrow turns this fixed negative status into a managed exception through
            // Marshal.ThrowExceptionForHR.
            AtlThrow(-2147024882);
        }
        return bstr;
    }
    /// <summary>
    /// Returns a new BSTR that the caller owns and must free, or null when the wrapper holds none.
    /// Unlike BstrCopyConstruct it never throws: a failed allocation simply comes back as null.
    /// </summary>
    internal static unsafe char* BstrCopy(ATL.CComBSTR* bstr) {
        uint text;
        text = ((uint)(*((int*)bstr)));
        if ((text == 0))
        {
            return null;
        }
        return SysAllocStringByteLen(((sbyte*)(*((int*)bstr))), SysStringByteLen(((char*)(text))));
    }
    /// <summary>
    /// The wrapper counts as empty exactly when its single pointer word is 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BstrIsNull(ATL.CComBSTR* bstr) {
        return (*((int*)bstr) == 0);
    }
    /// <summary>
    /// Copy-constructs a variant wrapper. The 2-byte type field is zeroed first so that VariantCopy
    /// finds a defined destination. On a negative status the type field becomes 10, the status is
    /// stored at offset 8, and AtlThrow raises.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CComVariant* VariantCopyConstruct(ATL.CComVariant* variant, ATL.CComVariant* varSrc) {
        int status;
        *((short*)variant) = 0;
        status = VariantCopy(((tagVARIANT*)(variant)), ((tagVARIANT*)(varSrc)));
        // A negative status is the only failure signal here; zero and positive statuses both count
        // as success.
        if ((status < 0))
        {
            *((short*)variant) = 10;
            *((int*)(((int)variant) + 8)) = status;
            AtlThrow(status);
        }
        return variant;
    }
    /// <summary>
    /// Performs the same copy as VariantCopyConstruct but hands the VariantCopy status back to the
    /// caller, without recording it in the variant or throwing.
    /// </summary>
    internal static unsafe int VariantInternalCopy(ATL.CComVariant* variant, tagVARIANT* pSrc) {
        return VariantCopy(((tagVARIANT*)(variant)), pSrc);
    }
    /// <summary>
    /// Assignment form of the copy: the destination is already constructed, so its type field is
    /// not zeroed first. Failures are recorded as 10 plus the status at offset 8, the same as in
    /// the copy constructor, before throwing.
    /// </summary>
    internal static unsafe void VariantCopyFrom(ATL.CComVariant* variant, tagVARIANT* pSrc) {
        int status;
        status = VariantCopy(((tagVARIANT*)(variant)), pSrc);
        if ((status < 0))
        {
            *((short*)variant) = 10;
            *((int*)(((int)variant) + 8)) = status;
            AtlThrow(status);
        }
    }
    /// <summary>
    /// Moves the handle in three steps: read it, zero the source, write the destination, so only
    /// one wrapper owns it afterwards. If handle and other are the same object, the final write
    /// restores the value the zeroing removed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CHandle* AtlHandleMoveConstruct(ATL.CHandle* handle, ATL.CHandle* other) {
        void* value;
        value = ((void*)(*((int*)other)));
        *((int*)other) = 0;
        *((int*)handle) = ((int)(value));
        return handle;
    }
    /// <summary>
    /// Stores value as the wrapper's handle in its first word.
    /// </summary>
    internal static unsafe void AtlHandleAttach(ATL.CHandle* handle, void* value) {
        *((int*)handle) = ((int)(value));
    }
    /// <summary>
    /// Returns the handle and zeroes the wrapper, so the caller now owns the handle and the wrapper
    /// holds nothing.
    /// </summary>
    internal static unsafe void* AtlHandleDetach(ATL.CHandle* handle) {
        int value;
        value = *((int*)handle);
        *((int*)handle) = 0;
        return ((void*)(value));
    }
    /// <summary>
    /// Returns the object as it is; there is no state to initialise.
    /// </summary>
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseFactoriesConstruct(ATL.CAtlReleaseManagedClassFactories* factories) {
        return factories;
    }
    /// <summary>
    /// Adds ReleaseFactoriesCleanup to the per-process exit list through _atexit_m.
    /// InitializeProcessAndDomain calls this once, before setting initializedPerProcess, and
    /// _exit_callback runs the callback during process-level teardown.
    /// </summary>
    internal static unsafe void RegisterReleaseFactories() {
        _atexit_m(&ReleaseFactoriesCleanup);
    }
    /// <summary>
    /// Moves a three-word registry-key wrapper. The handle in key's first word is taken and all
    /// three of key's words are zeroed; newKey gets the handle, with its other two words zeroed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ATL.CRegKey* RegKeyMoveConstruct(ATL.CRegKey* newKey, ATL.CRegKey* key) {
        HKEY__* hKey;
        hKey = ((HKEY__*)(*((int*)key)));
        *((int*)key) = 0;
        *((int*)(((int)key) + 4)) = 0;
        *((int*)(((int)key) + 8)) = 0;
        *((int*)newKey) = ((int)(hKey));
        *((int*)(((int)newKey) + 4)) = 0;
        *((int*)(((int)newKey) + 8)) = 0;
        return newKey;
    }
    /// <summary>
    /// Returns the held key handle and clears all three words, so the caller owns the handle and
    /// must close it.
    /// </summary>
    internal static unsafe HKEY__* RegKeyDetach(ATL.CRegKey* key) {
        HKEY__* hKey;
        hKey = ((HKEY__*)(*((int*)key)));
        *((int*)key) = 0;
        *((int*)(((int)key) + 4)) = 0;
        *((int*)(((int)key) + 8)) = 0;
        return hKey;
    }
    /// <summary>
    /// Stores hKey in the first word and zeroes the other two, the same shape RegKeyMoveConstruct
    /// leaves in the receiving wrapper.
    /// </summary>
    internal static unsafe void RegKeyAttach(ATL.CRegKey* key, HKEY__* hKey) {
        *((int*)key) = ((int)(hKey));
        *((int*)(((int)key) + 4)) = 0;
        *((int*)(((int)key) + 8)) = 0;
    }
    /// <summary>
    /// Forwards to DeleteFileW and returns its result, which is nonzero on success.
    /// </summary>
    internal static unsafe int DeleteFile(char* lpFileName) {
        return DeleteFileW(lpFileName);
    }
    /// <summary>
    /// Placement form: returns _Where without allocating, so construction writes into storage the
    /// caller already owns.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where) {
        return _Where;
    }
    /// <summary>
    /// Placement counterpart of the overload above, empty because nothing was allocated. The
    /// construct helpers call it from their finally blocks when a slot write did not complete.
    /// </summary>
    internal static unsafe void delete(void* block, void* place) {
    }
    internal static unsafe void IteratorAdoptNone(std._Iterator_base0* iterator, void* parent) {
    }
    /// <summary>
    /// Initialises a signal record. The first word becomes 1, the byte at 4 becomes 0, and the
    /// first UTF-16 unit of 13 text fields at 6 + 1024·k (k = 0 to 12) becomes 0, leaving each
    /// field an empty string. Each field spans 1024 bytes, or 512 units, matching the 512 passed to
    /// wcscpy_s in GetDocFolder (offset 1030) and GetTempFolder (offset 2054).
    /// </summary>
    internal static unsafe _tagDsPushInSignal* InitPushInSignal(_tagDsPushInSignal* signal) {
        *((int*)signal) = 1;
        *((sbyte*)(((int)signal) + 4)) = 0;
        *((short*)(((int)signal) + 6)) = 0;
        *((short*)(((int)signal) + 1030)) = 0;
        *((short*)(((int)signal) + 2054)) = 0;
        *((short*)(((int)signal) + 3078)) = 0;
        *((short*)(((int)signal) + 4102)) = 0;
        *((short*)(((int)signal) + 5126)) = 0;
        *((short*)(((int)signal) + 6150)) = 0;
        *((short*)(((int)signal) + 7174)) = 0;
        *((short*)(((int)signal) + 8198)) = 0;
        *((short*)(((int)signal) + 9222)) = 0;
        *((short*)(((int)signal) + 10246)) = 0;
        *((short*)(((int)signal) + 11270)) = 0;
        *((short*)(((int)signal) + 12294)) = 0;
        return signal;
    }
    /// <summary>
    /// Stores launchCmd in the 512-unit field at configs+4. For a null pointer, or a string of 512
    /// or more units, it returns false and copies nothing; any string that passes fits together
    /// with its terminator.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetLaunchCommand(Cad_Model_Configs* configs, char* launchCmd) {
        char* end;
        bool valid;
        valid = true;
        // A null pointer is only noted here; the length scan below still runs, skips its loop and
        // yields 0, so rejection happens at the combined test.
        if ((launchCmd == null))
        {
            valid = false;
        }
        end = launchCmd;
        // Walks one UTF-16 unit at a time to the terminator; for an empty string end stays at the
        // start.
        if ((launchCmd != null) && (*((short*)(launchCmd)) != 0))
        {
            do {
                end = (end + 1);
            } while ((*((short*)(end)) != 0));
        }
        uint length;
        // Halves the byte distance to count UTF-16 units; for example, "run.exe" spans 14 bytes
        // and gives length 7.
        length = ((uint)((((int)(end)) - ((int)(launchCmd))) >> 1));
        // 511 units plus the terminator exactly fill the 512-unit destination. A length of 512
        // would leave no room for the terminator, so it is refused here rather than left to
        // wcscpy_s.
        if ((512 <= length) || !valid)
        {
            return false;
        }
        wcscpy_s(((char*)(((int)configs) + 4)), 512, launchCmd);
        return true;
    }
    /// <summary>
    /// Copies the stored command into cmd, which must hold at least 512 UTF-16 units, and returns
    /// true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetLaunchCommand(Cad_Model_Configs* configs, char* cmd) {
        Cad_Model_Configs* buffer;
        buffer = ((Cad_Model_Configs*)(((int)configs) + 4));
        if ((buffer == null))
        {
            return false;
        }
        wcscpy_s(cmd, 512, ((char*)(buffer)));
        return true;
    }
    /// <summary>
    /// Rewrites two text fields of aConfig in place, at offsets 1030 and 9222, turning every
    /// backslash (code 92) into a forward slash (code 47). Lengths and all other characters stay
    /// the same; for example, C:\Data\x becomes C:/Data/x.
    /// </summary>
    internal static unsafe void NormalizeConfigPaths(Cad_Model_Configs* configs, _tagDsPushInSignal* aConfig) {
        char* path;
        char* doc;
        char* pathEnd;
        char* docEnd;
        uint pathLeft;
        uint docLeft;
        uint pathLength;
        uint docLength;
        // Offset 1030 is the same field GetDocFolder copies out, so after this call the folder it
        // returns uses forward slashes.
        doc = ((char*)(((int)aConfig) + 1030));
        docEnd = doc;
        if ((*((short*)(doc)) != 0))
        {
            do {
                docEnd = (docEnd + 1);
            } while ((*((short*)(docEnd)) != 0));
        }
        // Length in UTF-16 units, computed from the byte distance as in SetLaunchCommand. A length
        // of 0 skips the replacement loop.
        docLength = ((uint)((((int)(docEnd)) - ((int)(doc))) >> 1));
        if ((0u < docLength))
        {
            docLeft = docLength;
            do {
                // docLeft covers only the units before the terminator, so the terminator is never
                // examined or changed.
                if ((*((ushort*)(doc)) == 92))
                {
                    *((short*)(doc)) = 47;
                }
                doc = (doc + 1);
                docLeft = (docLeft - 1);
            } while ((docLeft > 0u));
        }
        // The field at 9222 gets the same length scan and replacement as the one at 1030.
        path = ((char*)(((int)aConfig) + 9222));
        pathEnd = path;
        if ((*((short*)(path)) != 0))
        {
            do {
                pathEnd = (pathEnd + 1);
            } while ((*((short*)(pathEnd)) != 0));
        }
        pathLength = ((uint)((((int)(pathEnd)) - ((int)(path))) >> 1));
        if ((0u < pathLength))
        {
            pathLeft = pathLength;
            do {
                if ((*((ushort*)(path)) == 92))
                {
                    *((short*)(path)) = 47;
                }
                path = (path + 1);
                pathLeft = (pathLeft - 1);
            } while ((pathLeft > 0u));
        }
    }
    /// <summary>
    /// Counts 4-byte entries in the vector whose start word is at configs+3076 and whose used-end
    /// word is at configs+3080; a 12-byte gap gives 3.
    /// </summary>
    internal static unsafe int GetConfigCount(Cad_Model_Configs* configs) {
        return ((*((int*)(((int)configs) + 3076 + 4)) - *((int*)(((int)configs) + 3076))) >> 2);
    }
    /// <summary>
    /// Empties docFolder before the null test, so even when pConfig is null the caller gets a
    /// terminated empty string along with false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDocFolder(_tagDsPushInSignal* pConfig, char* docFolder) {
        *((short*)(docFolder)) = 0;
        if ((pConfig == null))
        {
            return false;
        }
        // Copies the field at pConfig+1030 and its terminator; docFolder must hold 512 UTF-16
        // units.
        wcscpy_s(docFolder, 512, ((char*)(((int)pConfig) + 1030)));
        return true;
    }
    /// <summary>
    /// Copies the field at pConfig+2054 into tempFolder, which must hold 512 units. Unlike
    /// GetDocFolder, it leaves tempFolder untouched when pConfig is null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetTempFolder(_tagDsPushInSignal* pConfig, char* tempFolder) {
        if ((pConfig == null))
        {
            return false;
        }
        wcscpy_s(tempFolder, 512, ((char*)(((int)pConfig) + 2054)));
        return true;
    }
    /// <summary>
    /// Copies the 512-unit field at configs+2052 into folderName and reports whether that field is
    /// non-empty. folderName is emptied first and then overwritten by the copy, whatever the
    /// result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetFolderName(Cad_Model_Configs* configs, char* folderName) {
        Cad_Model_Configs* buffer;
        int result;
        *((short*)(folderName)) = 0;
        buffer = ((Cad_Model_Configs*)(((int)configs) + 2052));
        wcscpy_s(folderName, 512, ((char*)(buffer)));
        // The source field's first unit decides the result: a terminator there means an empty name
        // and false.
        if ((*((ushort*)(buffer)) == 0))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Three 4-byte words make up every vector in this class: the start of the element block, the
    /// end of the used elements, and the end of capacity. All three set to zero means an empty
    /// vector with no storage.
    /// </summary>
    internal static unsafe std.SignalVector* SignalVectorConstruct(std.SignalVector* vector) {
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
        return vector;
    }
    /// <summary>
    /// When an element block exists, calls OrphanAll and then frees it. All three words are then
    /// zeroed, so a second call finds nothing to free.
    /// </summary>
    internal static unsafe void SignalVectorDestruct(std.SignalVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Copies the start word into the iterator. For an empty vector, begin and end are both null
    /// and compare equal.
    /// </summary>
    internal static unsafe std.SignalIterator* SignalVectorBegin(std.SignalVector* vector, std.SignalIterator* result) {
        *((int*)result) = *((int*)vector);
        return result;
    }
    /// <summary>
    /// Copies the used-end word; it equals begin exactly when the vector is empty.
    /// </summary>
    internal static unsafe std.SignalIterator* SignalVectorEnd(std.SignalVector* vector, std.SignalIterator* result) {
        *((int*)result) = *((int*)(((int)vector) + 4));
        return result;
    }
    /// <summary>
    /// Elements are 4-byte pointers, so the byte span shifted right by 2 gives the count; a start
    /// of 0x1000 and a used end of 0x100C give 3.
    /// </summary>
    internal static unsafe uint SignalVectorSize(std.SignalVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 4)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// No range check is made: position 2 yields the start plus 8 whether or not three elements
    /// exist, and on an empty vector it yields null plus 8.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalVectorAt(std.SignalVector* vector, uint _Pos) {
        return ((_tagDsPushInSignal**)((((int)(_Pos)) * 4) + *((int*)vector)));
    }
    /// <summary>
    /// Appends a copy of *_Val. When _Val points into this vector's own block, its index is saved
    /// before reserving, because a reallocation frees the old block. The element is then read again
    /// at the same index in the new block.
    /// </summary>
    internal static unsafe void SignalVectorPushBack(std.SignalVector* vector, _tagDsPushInSignal** _Val) {
        void* last;
        _tagDsPushInSignal** slot;
        uint lastAddress;
        int inside;
        _tagDsPushInSignal** lastPlace;
        int index;
        _tagDsPushInSignal** place;
        _tagDsPushInSignal** element;
        lastAddress = ((uint)(*((int*)(((int)vector) + 4))));
        // "Inside" means start ≤ _Val < used end; a pointer into unused capacity, or anywhere
        // else, counts as outside.
        if ((((uint)(_Val)) >= lastAddress) || (((uint)(*((int*)vector))) > ((uint)(_Val))))
        {
            inside = 0;
        } else
        {
            inside = 1;
        }
        if ((inside != 0))
        {
            index = ((((int)(_Val)) - *((int*)vector)) >> 2);
            // A reserve is needed only when the used end has reached the capacity end; otherwise
            // at least one free slot exists already.
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                SignalVectorReserve(vector, 1u);
            }
            // Recomputed from the saved index because the reserve may have moved the elements to a
            // new block.
            element = ((_tagDsPushInSignal**)((index * 4) + *((int*)vector)));
            slot = ((_tagDsPushInSignal**)(*((int*)(((int)vector) + 4))));
            place = slot;
            bool constructed = false;
            // The slot write sits in try/finally, so a failed write reaches the placement delete,
            // which frees nothing. The used end advances only after the slot holds the value.
            try {
                if ((slot != null))
                {
                    *((int*)slot) = *((int*)element);
                }
                constructed = true;
            } finally {
                if ((constructed == false))
                {
                    delete(((void*)(place)), ((void*)(slot)));
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        } else
        {
            // Here _Val lies outside this vector, so a reallocation cannot invalidate it, and it
            // is read only after the reserve.
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                SignalVectorReserve(vector, 1u);
            }
            // After any reserve the used end is re-read, because it may now point into a new
            // block.
            last = ((void*)(*((int*)(((int)vector) + 4))));
            lastPlace = ((_tagDsPushInSignal**)(last));
            bool valueConstructed = false;
            try {
                if ((last != null))
                {
                    *((int*)last) = *((int*)_Val);
                }
                valueConstructed = true;
            } finally {
                if ((valueConstructed == false))
                {
                    delete(((void*)(lastPlace)), last);
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        }
    }
    /// <summary>
    /// A default iterator is a single null address word.
    /// </summary>
    internal static unsafe std.SignalIterator* SignalIteratorConstruct(std.SignalIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    /// <summary>
    /// Returns the address of the element the iterator points at, not the element's value.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalIteratorValue(std.SignalIterator* iterator) {
        return ((_tagDsPushInSignal**)(*((int*)iterator)));
    }
    /// <summary>
    /// Iterators are compared by their single address word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SignalConstIteratorNotEqual(std.SignalConstIterator* iterator, std.SignalConstIterator* _Right) {
        return (*((int*)iterator) != *((int*)_Right));
    }
    /// <summary>
    /// Empty: iterators are not tracked per range, so nothing needs invalidating.
    /// </summary>
    internal static unsafe void SignalVectorOrphanRange(std.SignalVector* vector, _tagDsPushInSignal** _First, _tagDsPushInSignal** _Last) {
    }
    /// <summary>
    /// True when _Ptr lies in the half-open range [start, used end), comparing addresses as
    /// unsigned 32-bit values. PushBack repeats the same test inline.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SignalVectorInside(std.SignalVector* vector, _tagDsPushInSignal** _Ptr) {
        int result;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)vector) + 4))))) || (((uint)(*((int*)vector))) > ((uint)(_Ptr))))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Releases and resets exactly as SignalVectorDestruct does, for when storage must be dropped
    /// while the vector object stays in use.
    /// </summary>
    internal static unsafe void SignalVectorTidy(std.SignalVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Empty because the elements are raw pointers, which need nothing run on them.
    /// </summary>
    internal static unsafe void SignalVectorDestroy(std.SignalVector* vector, _tagDsPushInSignal** first, _tagDsPushInSignal** last) {
    }
    /// <summary>
    /// Zeroes the three words. The allocator argument has no state and is ignored.
    /// </summary>
    internal static unsafe std.SignalVectorVal* SignalVectorValConstruct(std.SignalVectorVal* vectorVal, std.SignalAllocator* _Al) {
        *((int*)vectorVal) = 0;
        *((int*)(((int)vectorVal) + 4)) = 0;
        *((int*)(((int)vectorVal) + 8)) = 0;
        return vectorVal;
    }
    /// <summary>
    /// Nothing is owned at this level, so destruction has no work.
    /// </summary>
    internal static unsafe void SignalVectorValDestruct(std.SignalVectorVal* vectorVal) {
    }
    /// <summary>
    /// The allocator has no state, so both construction overloads just return the object.
    /// </summary>
    internal static unsafe std.SignalAllocator* SignalAllocatorConstruct(std.SignalAllocator* allocator) {
        return allocator;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.SignalAllocator* SignalAllocatorConstruct(std.SignalAllocator* allocator, std.SignalAllocator* other) {
        return allocator;
    }
    /// <summary>
    /// Builds an iterator from an element address; the container argument is not stored.
    /// </summary>
    internal static unsafe std.SignalIterator* SignalIteratorConstruct(std.SignalIterator* iterator, _tagDsPushInSignal** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    /// <summary>
    /// Advances by one 4-byte element and returns the same iterator.
    /// </summary>
    internal static unsafe std.SignalIterator* SignalIteratorIncrement(std.SignalIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    /// <summary>
    /// Const iterators use the same single-word layout as mutable ones and start null in the same
    /// way.
    /// </summary>
    internal static unsafe std.SignalConstIterator* SignalConstIteratorConstruct(std.SignalConstIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    internal static unsafe _tagDsPushInSignal** SignalConstIteratorValue(std.SignalConstIterator* iterator) {
        return ((_tagDsPushInSignal**)(*((int*)iterator)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SignalConstIteratorEqual(std.SignalConstIterator* iterator, std.SignalConstIterator* _Right) {
        return (*((int*)iterator) == *((int*)_Right));
    }
    /// <summary>
    /// Capacity in elements: the capacity end minus the start, shifted right by 2.
    /// </summary>
    internal static unsafe uint SignalVectorCapacity(std.SignalVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// The largest element count whose byte size still fits in 32 bits: 1,073,741,823 × 4 =
    /// 4,294,967,292.
    /// </summary>
    internal static unsafe uint SignalVectorMaxSize(std.SignalVector* vector) {
        return 1073741823u;
    }
    /// <summary>
    /// Chooses the new capacity for a reserve: the old capacity plus half of it, but never less
    /// than _Count. Capacity 4 grows to 6, so a request for 5 gets 6 and a request for 7 gets 7;
    /// capacity 0 grows to 0, so the request itself is used.
    /// </summary>
    internal static unsafe uint SignalVectorGrowTo(std.SignalVector* vector, uint _Count) {
        uint grown;
        uint capacity;
        uint growth;
        uint result;
        capacity = ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
        growth = (capacity / 2);
        // Detects overflow without forming the sum: if the room left below the maximum count is
        // smaller than the current capacity, adding half of it would pass the limit, and the grown
        // value becomes 0 so that _Count is used.
        if (((1073741823u - growth) < capacity))
        {
            grown = 0;
        } else
        {
            grown = (growth + capacity);
        }
        result = grown;
        // Growing by half is only a lower bound; a larger request always wins, so one reserve is
        // always enough.
        if ((grown < _Count))
        {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Frees the whole block. delete does not need the count argument.
    /// </summary>
    internal static unsafe void SignalAllocatorDeallocate(std.SignalAllocator* allocator, _tagDsPushInSignal** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    /// <summary>
    /// Builds a const iterator from an element address in the same way as the mutable overload.
    /// </summary>
    internal static unsafe std.SignalConstIterator* SignalConstIteratorConstruct(std.SignalConstIterator* iterator, _tagDsPushInSignal** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    internal static unsafe std.SignalConstIterator* SignalConstIteratorIncrement(std.SignalConstIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    /// <summary>
    /// Empty: no compatibility checks are made between iterators.
    /// </summary>
    internal static unsafe void SignalConstIteratorCompat(std.SignalConstIterator* iterator, std.SignalConstIterator* right) {
    }
    /// <summary>
    /// Delegates to SignalAllocate, which returns an uninitialised block of _Count pointer slots.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalAllocatorAllocate(std.SignalAllocator* allocator, uint _Count) {
        return SignalAllocate(_Count, null);
    }
    internal static unsafe uint SignalAllocatorMaxSize(std.SignalAllocator* allocator) {
        return 1073741823u;
    }
    /// <summary>
    /// Returns its argument: for a pointer element, moving and copying are the same.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalMoveValue(_tagDsPushInSignal** _Val) {
        return _Val;
    }
    /// <summary>
    /// Writes *_Src into the slot at _Pdest when that slot is non-null; a null slot is skipped
    /// without error. The finally block pairs with placement new and frees nothing.
    /// </summary>
    internal static unsafe void SignalConstruct(std.SignalAllocator* _Alval, _tagDsPushInSignal** _Pdest, _tagDsPushInSignal** _Src) {
        _tagDsPushInSignal** place;
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Pdest)));
            }
        }
    }
    /// <summary>
    /// Move-construction of a pointer slot. It has the same effect as SignalConstruct, since a
    /// pointer has nothing to hand over beyond its value.
    /// </summary>
    internal static unsafe void SignalConstructMove(std.SignalAllocator* _Alval, _tagDsPushInSignal** _Pdest, _tagDsPushInSignal** _Src) {
        _tagDsPushInSignal** place;
        void* memory;
        memory = ((void*)(_Pdest));
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// Copies the pointer range with memmove and returns the end of the copied range in the
    /// destination. The byte count is rounded down to whole 4-byte elements: a 12-byte range copies
    /// 3 elements and returns _Dest + 12.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalMove(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((_tagDsPushInSignal**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// Empty: destroying raw pointers needs no action.
    /// </summary>
    internal static unsafe void SignalDestroyRange(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, std.SignalAllocator* _Al) {
    }
    /// <summary>
    /// Copies the existing elements into the uninitialised block at _Ptr. memmove returns its
    /// destination, so the result is _Ptr plus the bytes copied; SignalVectorReserve uses it to
    /// fill a new block.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalVectorUmove(std.SignalVector* vector, _tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Ptr) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((_tagDsPushInSignal**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// The allocator-level version of the guarded single-slot write in SignalConstruct.
    /// </summary>
    internal static unsafe void SignalAllocatorConstructAt(std.SignalAllocator* allocator, _tagDsPushInSignal** _Ptr, _tagDsPushInSignal** _Val) {
        _tagDsPushInSignal** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// Forwarding a pointer element returns that same pointer.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalForward(_tagDsPushInSignal** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs one slot. A null _Ptr skips the write, and the finally block releases
    /// nothing, because placement delete is empty.
    /// </summary>
    internal static unsafe void SignalAllocatorConstructCopy(std.SignalAllocator* allocator, _tagDsPushInSignal** _Ptr, _tagDsPushInSignal** _Val) {
        _tagDsPushInSignal** place;
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalForwardCopy(_tagDsPushInSignal** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns an empty tag value; only its type matters, because it selects the tagged SignalMove
    /// and SignalDestroyRange overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag SignalPtrCategory(_tagDsPushInSignal** first, _tagDsPushInSignal** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    /// <summary>
    /// Tagged overload chosen for pointer ranges; it copies with memmove exactly as the untagged
    /// SignalMove does.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalMove(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((_tagDsPushInSignal**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// Tagged form of SignalDestroyRange; also empty.
    /// </summary>
    internal static unsafe void SignalDestroyRange(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, std.SignalAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Performs the same memmove-and-return-end copy as SignalVectorUmove; the allocator argument
    /// is ignored.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalUninitializedMove(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest, std.SignalAllocator* _Al) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((_tagDsPushInSignal**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// The same guarded slot write as SignalConstruct, without an allocator argument.
    /// </summary>
    internal static unsafe void SignalConstructInPlace(_tagDsPushInSignal** _Ptr, _tagDsPushInSignal** _Val) {
        _tagDsPushInSignal** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// Returns null; only the parameter type is used by callers.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalValueType(_tagDsPushInSignal** pointer) {
        return null;
    }
    /// <summary>
    /// Tag-dispatched uninitialised move. The extra arguments carry only types, and the copy is the
    /// same memmove as in SignalUninitializedMove.
    /// </summary>
    internal static unsafe _tagDsPushInSignal** SignalUninitializedMoveTagged(_tagDsPushInSignal** _First, _tagDsPushInSignal** _Last, _tagDsPushInSignal** _Dest, std.SignalAllocator* __unnamed003, _tagDsPushInSignal** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((_tagDsPushInSignal**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Returns true for any non-null handle; nothing else about what it refers to is checked.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsModelHandleValid(Cad_Property_Manager_Base* manager, void* hModel) {
        int result;
        if ((hModel != null))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Allocates a 976-byte model record and builds it with the id stored at manager+1028. Returns
    /// null when the allocation returns null. If construction throws, the finally block hands the
    /// raw block to delete so it is not lost.
    /// </summary>
    internal static unsafe Prop_Model_Base* CreateModelProps(Cad_Property_Manager_Base* manager) {
        Prop_Model_Base* block;
        Prop_Model_Base* model;
        // 976 is also the byte count ModelPropsConstruct zeroes, so the whole allocation starts
        // cleared.
        block = ((Prop_Model_Base*)(@new(976u)));
        bool constructed;
        constructed = false;
        try {
            if ((block != null))
            {
                // The finally block below checks the constructed flag: it deletes the block only
                // when construction did not finish.
                model = ModelPropsConstruct(block, *((int*)(((int)manager) + 1028)));
            } else
            {
                model = null;
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(block)));
            }
        }
        return model;
    }
    /// <summary>
    /// Opens pathname through _wfopen with the given mode string and returns the stream, or null on
    /// failure. Streams from here are closed with CloseFile.
    /// </summary>
    internal static unsafe _iobuf* OpenFile(Cad_Property_Manager_Base* manager, char* pathname, char* mode) {
        return _wfopen(pathname, mode);
    }
    /// <summary>
    /// Tolerates null, so it can follow a failed OpenFile without a separate check.
    /// </summary>
    internal static unsafe void CloseFile(Cad_Property_Manager_Base* manager, _iobuf* fp) {
        if ((fp != null))
        {
            fclose(fp);
        }
    }
    /// <summary>
    /// Deletes the file whose path is stored at manager+4. On success the path is emptied, so a
    /// repeat call tries to remove an empty path and fails; on failure the path is kept so the
    /// removal can be tried again.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RemoveFile(Cad_Property_Manager_Base* manager) {
        Cad_Property_Manager_Base* path;
        path = ((Cad_Property_Manager_Base*)(((int)manager) + 4));
        // _wremove returns 0 on success; any other value leaves the stored path untouched.
        if ((0 != _wremove(((char*)(path)))))
        {
            return false;
        }
        *((short*)(path)) = 0;
        return true;
    }
    /// <summary>
    /// For ATT_CADAPP_ID_PATH only, copies the text at manager+1032, terminator included, into
    /// pAttString; any other id, or a null buffer, returns false. The destination must be large
    /// enough, because no length is checked.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetCadAppAttribute(Cad_Property_Manager_Base* manager, ATT_CADAPP_ID attID, char* pAttString) {
        char* source;
        short character;
        int offset;
        if ((pAttString == null))
        {
            return false;
        }
        // ATT_CADAPP_ID_PATH is the only id with stored data here.
        if ((attID != ATT_CADAPP_ID.ATT_CADAPP_ID_PATH))
        {
            return false;
        }
        source = ((char*)(((int)manager) + 1032));
        // Keeps a single moving pointer: each unit's destination is the source address plus the
        // fixed distance between the two buffers.
        offset = (((int)(pAttString)) - ((int)(source)));
        do {
            character = *((short*)(source));
            *((short*)(offset + ((int)(source)))) = character;
            source = (source + 1);
        } while ((character != 0));
        return true;
    }
    /// <summary>
    /// The name text sits inside the entity at offset 8, so the returned pointer stays valid as
    /// long as the entity itself.
    /// </summary>
    internal static unsafe char* GetEntityName(CadTaggedEntity* entity) {
        return ((char*)(((int)entity) + 8));
    }
    /// <summary>
    /// The SID is kept as a pointer at entity+4, set by SetEntitySid, so this returns null until a
    /// SID has been assigned.
    /// </summary>
    internal static unsafe char* GetEntitySid(CadTaggedEntity* entity) {
        return ((char*)(*((int*)(((int)entity) + 4))));
    }
    /// <summary>
    /// Empties the 512-unit text at the start of the block and sets the word at offset 1024, just
    /// past that text, to -1.
    /// </summary>
    internal static unsafe CadTaggedEntity._tagIO* TaggedEntityIoConstruct(CadTaggedEntity._tagIO* io) {
        *((short*)io) = 0;
        *((int*)(((int)io) + 1024)) = -1;
        return io;
    }
    /// <summary>
    /// Returns the block at entity+8, the same address GetEntityName returns, so the name is this
    /// block's leading text.
    /// </summary>
    internal static unsafe CadTaggedEntity._tagIO* GetEntityIo(CadTaggedEntity* entity) {
        return ((CadTaggedEntity._tagIO*)(((int)entity) + 8));
    }
    /// <summary>
    /// Returns the group's own entity vector at offset 1160; callers change it in place.
    /// </summary>
    internal static unsafe std.EntityVector* GetTaggedEntities(CadTagGroup* group) {
        return ((std.EntityVector*)(((int)group) + 1160));
    }
    /// <summary>
    /// Empties the two texts at offsets 4 and 132 of the block and zeroes its leading word.
    /// </summary>
    internal static unsafe CadTagGroup._tagIO* TagGroupIoConstruct(CadTagGroup._tagIO* io) {
        *((short*)(((int)io) + 4)) = 0;
        *((short*)(((int)io) + 132)) = 0;
        *((int*)io) = 0;
        return io;
    }
    /// <summary>
    /// Returns the block at group+4. Its text at offset 4 is the group's field at offset 8 that
    /// IsTagGroupUuid compares, and its text at 132 is the group's name at 136.
    /// </summary>
    internal static unsafe CadTagGroup._tagIO* GetTagGroupIo(CadTagGroup* group) {
        return ((CadTagGroup._tagIO*)(((int)group) + 4));
    }
    /// <summary>
    /// Returns true only when uuid matches the text at group+8 unit for unit, through the
    /// terminator. Units are compared as signed 16-bit values, and any difference gives false. For
    /// example, "AB" against "AC" stops at 'B' &lt; 'C'.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTagGroupUuid(CadTagGroup* group, char* uuid) {
        char* cursor;
        char* groupUuid;
        short uuidChar;
        short groupChar;
        groupUuid = ((char*)(((int)group) + 8));
        cursor = groupUuid;
        uuidChar = *((short*)(uuid));
        groupChar = *((short*)(cursor));
        if ((uuidChar >= groupChar))
        {
            // The distance between the two strings, so a single cursor can read both.
            int offset = (((int)(uuid)) - ((int)(groupUuid)));
            do {
                // The first unit where uuid is larger ends the comparison as unequal. Where uuid
                // is smaller, the loop condition fails instead, with the same result.
                if ((uuidChar > groupChar))
                {
                    return false;
                }
                // Reached only when the two units are equal; both being 0 means both strings ended
                // together.
                if ((uuidChar == 0))
                {
                    return true;
                }
                cursor = (cursor + 1);
                uuidChar = *((short*)(offset + ((int)(cursor))));
                groupChar = *((short*)(cursor));
            } while ((uuidChar >= groupChar));
        }
        return false;
    }
    /// <summary>
    /// Replaces the entity's SID with a new heap copy of psid. The old buffer is released and the
    /// pointer cleared first; the new buffer holds length + 2 units. For "S-1" (length 3), 5 units
    /// or 10 bytes are allocated and 4 units are copied, terminator included. Always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetEntitySid(CadTaggedEntity* entity, char* psid) {
        char* end;
        void* target;
        char* source;
        short character;
        void* buffer;
        uint count;
        uint oldSid;
        uint size;
        oldSid = ((uint)(*((int*)(((int)entity) + 4))));
        // A zero pointer means no SID was ever assigned, so there is nothing to release.
        if ((oldSid != 0u))
        {
            DeleteArray(((void*)(oldSid)));
        }
        *((int*)(((int)entity) + 4)) = 0;
        end = psid;
        if ((*((short*)(psid)) != 0))
        {
            do {
                end = (end + 1);
            } while ((*((short*)(end)) != 0));
        }
        // Asks for two units beyond the length: one for the terminator and one extra.
        count = ((uint)(((((int)(end)) - ((int)(psid))) >> 1) + 2));
        // A count above 2,147,483,647 would overflow when doubled into bytes, so the size is
        // clamped to uint.MaxValue rather than wrapping to a small number.
        if ((count <= 2147483647u))
        {
            size = (count * 2u);
        } else
        {
            size = uint.MaxValue;
        }
        // The new pointer is stored in the entity before the copy starts, so the entity refers to
        // the new buffer while it is being filled.
        buffer = AllocateArray(size);
        *((int*)(((int)entity) + 4)) = ((int)(buffer));
        source = psid;
        target = buffer;
        do {
            character = *((short*)(source));
            *((short*)(target)) = character;
            source = (source + 1);
            target = ((void*)(((int)(target)) + 2));
        } while ((character != 0));
        return true;
    }
    /// <summary>
    /// The same empty three-word layout as SignalVectorConstruct, here for a vector of
    /// CadTaggedEntity pointers.
    /// </summary>
    internal static unsafe std.EntityVector* EntityVectorConstruct(std.EntityVector* vector) {
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
        return vector;
    }
    /// <summary>
    /// When a block exists, calls OrphanAll and frees it, then zeroes the start, used-end and
    /// capacity-end words.
    /// </summary>
    internal static unsafe void EntityVectorDestruct(std.EntityVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// begin is the start word; for an empty vector it is null and equal to end.
    /// </summary>
    internal static unsafe std.EntityIterator* EntityVectorBegin(std.EntityVector* vector, std.EntityIterator* result) {
        *((int*)result) = *((int*)vector);
        return result;
    }
    /// <summary>
    /// end is the used-end word, one past the last entity pointer.
    /// </summary>
    internal static unsafe std.EntityIterator* EntityVectorEnd(std.EntityVector* vector, std.EntityIterator* result) {
        *((int*)result) = *((int*)(((int)vector) + 4));
        return result;
    }
    /// <summary>
    /// Elements are 4 bytes wide, so a 20-byte span means 5 entities.
    /// </summary>
    internal static unsafe uint EntityVectorSize(std.EntityVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 4)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// Unchecked: the result is start + 4·_Pos, even past the used end.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityVectorAt(std.EntityVector* vector, uint _Pos) {
        return ((CadTaggedEntity**)((((int)(_Pos)) * 4) + *((int*)vector)));
    }
    /// <summary>
    /// Appends an entity pointer along the same path as SignalVectorPushBack. When _Val points into
    /// this vector, its index is saved so that a reallocation in EntityVectorReserve cannot leave
    /// it dangling.
    /// </summary>
    internal static unsafe void EntityVectorPushBack(std.EntityVector* vector, CadTaggedEntity** _Val) {
        void* last;
        CadTaggedEntity** slot;
        uint lastAddress;
        int inside;
        CadTaggedEntity** lastPlace;
        int index;
        CadTaggedEntity** place;
        CadTaggedEntity** element;
        // The self-reference test uses the used end read before any reserve; after a reserve, that
        // value may refer to a freed block.
        lastAddress = ((uint)(*((int*)(((int)vector) + 4))));
        if ((((uint)(_Val)) >= lastAddress) || (((uint)(*((int*)vector))) > ((uint)(_Val))))
        {
            inside = 0;
        } else
        {
            inside = 1;
        }
        if ((inside != 0))
        {
            // The index survives reallocation; the raw address would not.
            index = ((((int)(_Val)) - *((int*)vector)) >> 2);
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                EntityVectorReserve(vector, 1u);
            }
            // Read again from the block that exists after the reserve.
            element = ((CadTaggedEntity**)((index * 4) + *((int*)vector)));
            slot = ((CadTaggedEntity**)(*((int*)(((int)vector) + 4))));
            place = slot;
            bool constructed = false;
            try {
                if ((slot != null))
                {
                    *((int*)slot) = *((int*)element);
                }
                constructed = true;
            } finally {
                if ((constructed == false))
                {
                    delete(((void*)(place)), ((void*)(slot)));
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        } else
        {
            // Outside this vector's block, _Val stays valid through a reallocation and is copied
            // directly.
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                EntityVectorReserve(vector, 1u);
            }
            last = ((void*)(*((int*)(((int)vector) + 4))));
            lastPlace = ((CadTaggedEntity**)(last));
            bool valueConstructed = false;
            try {
                if ((last != null))
                {
                    *((int*)last) = *((int*)_Val);
                }
                valueConstructed = true;
            } finally {
                if ((valueConstructed == false))
                {
                    delete(((void*)(lastPlace)), last);
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        }
    }
    /// <summary>
    /// A default entity iterator is a single null address word.
    /// </summary>
    internal static unsafe std.EntityIterator* EntityIteratorConstruct(std.EntityIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    /// <summary>
    /// Returns the slot address, so the entity pointer is read through it.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityIteratorValue(std.EntityIterator* iterator) {
        return ((CadTaggedEntity**)(*((int*)iterator)));
    }
    /// <summary>
    /// Inequality compares only the address words, which is enough because all iterators into one
    /// vector share the same block.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntityConstIteratorNotEqual(std.EntityConstIterator* iterator, std.EntityConstIterator* _Right) {
        return (*((int*)iterator) != *((int*)_Right));
    }
    /// <summary>
    /// Empty: ranges of entity slots are not tracked.
    /// </summary>
    internal static unsafe void EntityVectorOrphanRange(std.EntityVector* vector, CadTaggedEntity** _First, CadTaggedEntity** _Last) {
    }
    /// <summary>
    /// The same half-open [start, used end) test as SignalVectorInside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntityVectorInside(std.EntityVector* vector, CadTaggedEntity** _Ptr) {
        int result;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)vector) + 4))))) || (((uint)(*((int*)vector))) > ((uint)(_Ptr))))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Releases and resets like EntityVectorDestruct while the vector object remains usable.
    /// </summary>
    internal static unsafe void EntityVectorTidy(std.EntityVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Empty: entity pointers need nothing run on them; the entities themselves are not freed by
    /// the vector.
    /// </summary>
    internal static unsafe void EntityVectorDestroy(std.EntityVector* vector, CadTaggedEntity** first, CadTaggedEntity** last) {
    }
    /// <summary>
    /// Zeroes the three words and ignores the allocator argument.
    /// </summary>
    internal static unsafe std.EntityVectorVal* EntityVectorValConstruct(std.EntityVectorVal* vectorVal, std.EntityAllocator* _Al) {
        *((int*)vectorVal) = 0;
        *((int*)(((int)vectorVal) + 4)) = 0;
        *((int*)(((int)vectorVal) + 8)) = 0;
        return vectorVal;
    }
    /// <summary>
    /// Nothing is owned at this level.
    /// </summary>
    internal static unsafe void EntityVectorValDestruct(std.EntityVectorVal* vectorVal) {
    }
    /// <summary>
    /// A stateless allocator: construction returns the object unchanged.
    /// </summary>
    internal static unsafe std.EntityAllocator* EntityAllocatorConstruct(std.EntityAllocator* allocator) {
        return allocator;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.EntityAllocator* EntityAllocatorConstruct(std.EntityAllocator* allocator, std.EntityAllocator* other) {
        return allocator;
    }
    /// <summary>
    /// Stores the given slot address; the container pointer is not kept.
    /// </summary>
    internal static unsafe std.EntityIterator* EntityIteratorConstruct(std.EntityIterator* iterator, CadTaggedEntity** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    /// <summary>
    /// Advances by one 4-byte slot.
    /// </summary>
    internal static unsafe std.EntityIterator* EntityIteratorIncrement(std.EntityIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    /// <summary>
    /// Starts null, like the mutable iterator.
    /// </summary>
    internal static unsafe std.EntityConstIterator* EntityConstIteratorConstruct(std.EntityConstIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    internal static unsafe CadTaggedEntity** EntityConstIteratorValue(std.EntityConstIterator* iterator) {
        return ((CadTaggedEntity**)(*((int*)iterator)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntityConstIteratorEqual(std.EntityConstIterator* iterator, std.EntityConstIterator* _Right) {
        return (*((int*)iterator) == *((int*)_Right));
    }
    /// <summary>
    /// Capacity end minus start, in 4-byte elements.
    /// </summary>
    internal static unsafe uint EntityVectorCapacity(std.EntityVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// The same 1,073,741,823 limit as the other vectors, so count × 4 fits in 32 bits.
    /// </summary>
    internal static unsafe uint EntityVectorMaxSize(std.EntityVector* vector) {
        return 1073741823u;
    }
    /// <summary>
    /// The same growth rule as SignalVectorGrowTo: capacity 10 grows to 15, so a request for 11
    /// gets 15 and a request for 16 gets 16.
    /// </summary>
    internal static unsafe uint EntityVectorGrowTo(std.EntityVector* vector, uint _Count) {
        uint grown;
        uint capacity;
        uint growth;
        uint result;
        capacity = ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
        growth = (capacity / 2);
        if (((1073741823u - growth) < capacity))
        {
            grown = 0;
        } else
        {
            grown = (growth + capacity);
        }
        result = grown;
        if ((grown < _Count))
        {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Frees the entity slot block; the count is not needed.
    /// </summary>
    internal static unsafe void EntityAllocatorDeallocate(std.EntityAllocator* allocator, CadTaggedEntity** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    /// <summary>
    /// Const form of EntityIteratorConstruct with the same single-word result.
    /// </summary>
    internal static unsafe std.EntityConstIterator* EntityConstIteratorConstruct(std.EntityConstIterator* iterator, CadTaggedEntity** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    internal static unsafe std.EntityConstIterator* EntityConstIteratorIncrement(std.EntityConstIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    internal static unsafe void EntityConstIteratorCompat(std.EntityConstIterator* iterator, std.EntityConstIterator* right) {
    }
    /// <summary>
    /// Delegates to EntityAllocate for an uninitialised block of _Count slots.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityAllocatorAllocate(std.EntityAllocator* allocator, uint _Count) {
        return EntityAllocate(_Count, null);
    }
    internal static unsafe uint EntityAllocatorMaxSize(std.EntityAllocator* allocator) {
        return 1073741823u;
    }
    /// <summary>
    /// Moving an entity pointer returns it unchanged.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityMoveValue(CadTaggedEntity** _Val) {
        return _Val;
    }
    /// <summary>
    /// Guarded copy of one entity pointer into a slot; a null slot is skipped.
    /// </summary>
    internal static unsafe void EntityConstruct(std.EntityAllocator* _Alval, CadTaggedEntity** _Pdest, CadTaggedEntity** _Src) {
        CadTaggedEntity** place;
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Pdest)));
            }
        }
    }
    /// <summary>
    /// Same effect as EntityConstruct: a pointer move is a copy.
    /// </summary>
    internal static unsafe void EntityConstructMove(std.EntityAllocator* _Alval, CadTaggedEntity** _Pdest, CadTaggedEntity** _Src) {
        CadTaggedEntity** place;
        void* memory;
        memory = ((void*)(_Pdest));
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// memmove of whole 4-byte elements; returns _Dest plus the bytes copied.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityMove(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((CadTaggedEntity**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// Empty: no work is done per element.
    /// </summary>
    internal static unsafe void EntityDestroyRange(CadTaggedEntity** _First, CadTaggedEntity** _Last, std.EntityAllocator* _Al) {
    }
    /// <summary>
    /// Copies existing entity pointers into the new block during EntityVectorReserve and returns
    /// the end of the copied range.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityVectorUmove(std.EntityVector* vector, CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Ptr) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTaggedEntity**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Allocator-level guarded write of one entity pointer.
    /// </summary>
    internal static unsafe void EntityAllocatorConstructAt(std.EntityAllocator* allocator, CadTaggedEntity** _Ptr, CadTaggedEntity** _Val) {
        CadTaggedEntity** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    internal static unsafe CadTaggedEntity** EntityForward(CadTaggedEntity** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copy-construction of one entity slot; the finally block can call only the empty placement
    /// delete.
    /// </summary>
    internal static unsafe void EntityAllocatorConstructCopy(std.EntityAllocator* allocator, CadTaggedEntity** _Ptr, CadTaggedEntity** _Val) {
        CadTaggedEntity** place;
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe CadTaggedEntity** EntityForwardCopy(CadTaggedEntity** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// An empty tag whose type selects the tagged EntityMove and EntityDestroyRange overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag EntityPtrCategory(CadTaggedEntity** first, CadTaggedEntity** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    /// <summary>
    /// Tagged overload; copies with memmove exactly as the untagged one does.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityMove(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((CadTaggedEntity**)(((int)(size)) + ((int)(_Dest))));
    }
    internal static unsafe void EntityDestroyRange(CadTaggedEntity** _First, CadTaggedEntity** _Last, std.EntityAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// The same memmove copy as EntityVectorUmove; the allocator argument is ignored.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityUninitializedMove(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest, std.EntityAllocator* _Al) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTaggedEntity**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Guarded slot write without an allocator argument.
    /// </summary>
    internal static unsafe void EntityConstructInPlace(CadTaggedEntity** _Ptr, CadTaggedEntity** _Val) {
        CadTaggedEntity** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// Returns null; callers use only its type.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityValueType(CadTaggedEntity** pointer) {
        return null;
    }
    /// <summary>
    /// Tag-dispatched uninitialised move; only the first three arguments affect the memmove.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityUninitializedMoveTagged(CadTaggedEntity** _First, CadTaggedEntity** _Last, CadTaggedEntity** _Dest, std.EntityAllocator* __unnamed003, CadTaggedEntity** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTaggedEntity**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// The name text sits at group+136, which is 132 bytes into the block GetTagGroupIo returns,
    /// the text TagGroupIoConstruct empties.
    /// </summary>
    internal static unsafe char* GetTagGroupName(CadTagGroup* group) {
        return ((char*)(((int)group) + 136));
    }
    /// <summary>
    /// The manager's group vector starts 4 bytes in and is returned by address for changes in
    /// place.
    /// </summary>
    internal static unsafe std.GroupVector* GetTagGroups(Cad_TagGroupManager* tagGroupManager) {
        return ((std.GroupVector*)(((int)tagGroupManager) + 4));
    }
    /// <summary>
    /// Reports whether the manager's group vector holds at least one pointer. The byte span is
    /// masked with -4, which clears its low two bits, so a 0-byte span gives false and a 4-byte
    /// span gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasTagGroups(Cad_TagGroupManager* tagGroupManager) {
        int result;
        // Reads the used-end word at offset 8 and the start word at offset 4 of the manager, the
        // same vector GetTagGroups returns.
        if ((((*((int*)(((int)tagGroupManager) + 4 + 4)) - *((int*)(((int)tagGroupManager) + 4))) & -4) == 0))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Accepts a name only if it is non-null and non-empty, does not start or end with a space or
    /// period, and contains none of " ' * , / : &lt; &gt; ? \ |. For example, "Level 1" passes,
    /// while "Wall.", " Wall" and "A/B" fail.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValidEntityName(char* entName) {
        char* end;
        uint index;
        uint length;
        ushort first;
        ushort last;
        ushort character;
        // A null pointer is rejected before anything is read.
        if ((entName == null))
        {
            return false;
        }
        end = entName;
        first = ((ushort)(*((short*)(entName))));
        if ((first != 0))
        {
            do {
                end = (end + 1);
            } while ((*((short*)(end)) != 0));
        }
        // Length in UTF-16 units, from half the byte distance to the terminator.
        length = ((uint)((((int)(end)) - ((int)(entName))) >> 1));
        // Codes 32 (space), 46 (period) and 0 (empty name) are rejected here. The empty case must
        // be caught before the next step, which for length 0 would read the unit before the
        // string.
        switch (first) {
            case 32:
            case 46:
            case 0:
                return false;
        }
        // The last unit is at entName + 2·(length − 1); for "Wall." that is the period at index 4.
        last = *((ushort*)((((int)(length * 2)) + ((int)(entName))) - 2));
        // A trailing space (32) or period (46) also rejects the name.
        switch (last) {
            case 32:
            case 46:
                return false;
        }
        index = 0;
        if ((0u < length))
        {
            do {
                character = *((ushort*)(((int)(index * 2)) + ((int)(entName))));
                // These codes are the quote, apostrophe, asterisk, comma, slash, colon, angle
                // brackets, question mark, backslash and vertical bar; any one of them anywhere
                // rejects the name.
                switch (character) {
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
                index = (index + 1);
            } while ((index < length));
        }
        return true;
    }
    /// <summary>
    /// The same empty three-word layout, for a vector of CadTagGroup pointers.
    /// </summary>
    internal static unsafe std.GroupVector* GroupVectorConstruct(std.GroupVector* vector) {
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
        return vector;
    }
    /// <summary>
    /// When a block exists, calls OrphanAll and frees it, then zeroes all three words; the groups
    /// themselves are not freed.
    /// </summary>
    internal static unsafe void GroupVectorDestruct(std.GroupVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// begin is the start word; for an empty vector it equals end.
    /// </summary>
    internal static unsafe std.GroupIterator* GroupVectorBegin(std.GroupVector* vector, std.GroupIterator* result) {
        *((int*)result) = *((int*)vector);
        return result;
    }
    internal static unsafe std.GroupIterator* GroupVectorEnd(std.GroupVector* vector, std.GroupIterator* result) {
        *((int*)result) = *((int*)(((int)vector) + 4));
        return result;
    }
    /// <summary>
    /// Group count from the byte span: 8 bytes means 2 groups.
    /// </summary>
    internal static unsafe uint GroupVectorSize(std.GroupVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 4)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// Unchecked slot address start + 4·_Pos.
    /// </summary>
    internal static unsafe CadTagGroup** GroupVectorAt(std.GroupVector* vector, uint _Pos) {
        return ((CadTagGroup**)((((int)(_Pos)) * 4) + *((int*)vector)));
    }
    /// <summary>
    /// Appends a group pointer along the SignalVectorPushBack path, with the same index capture
    /// when _Val points into this vector's own block.
    /// </summary>
    internal static unsafe void GroupVectorPushBack(std.GroupVector* vector, CadTagGroup** _Val) {
        void* last;
        CadTagGroup** slot;
        uint lastAddress;
        int inside;
        CadTagGroup** lastPlace;
        int index;
        CadTagGroup** place;
        CadTagGroup** element;
        lastAddress = ((uint)(*((int*)(((int)vector) + 4))));
        if ((((uint)(_Val)) >= lastAddress) || (((uint)(*((int*)vector))) > ((uint)(_Val))))
        {
            inside = 0;
        } else
        {
            inside = 1;
        }
        if ((inside != 0))
        {
            // The index is taken before GroupVectorReserve can free the block that _Val points
            // into.
            index = ((((int)(_Val)) - *((int*)vector)) >> 2);
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                GroupVectorReserve(vector, 1u);
            }
            element = ((CadTagGroup**)((index * 4) + *((int*)vector)));
            slot = ((CadTagGroup**)(*((int*)(((int)vector) + 4))));
            place = slot;
            bool constructed = false;
            try {
                if ((slot != null))
                {
                    *((int*)slot) = *((int*)element);
                }
                constructed = true;
            } finally {
                if ((constructed == false))
                {
                    delete(((void*)(place)), ((void*)(slot)));
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        } else
        {
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                GroupVectorReserve(vector, 1u);
            }
            // On the outside path the slot is the used end read again after the reserve.
            last = ((void*)(*((int*)(((int)vector) + 4))));
            lastPlace = ((CadTagGroup**)(last));
            bool valueConstructed = false;
            try {
                if ((last != null))
                {
                    *((int*)last) = *((int*)_Val);
                }
                valueConstructed = true;
            } finally {
                if ((valueConstructed == false))
                {
                    delete(((void*)(lastPlace)), last);
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        }
    }
    /// <summary>
    /// A default group iterator is a null address word.
    /// </summary>
    internal static unsafe std.GroupIterator* GroupIteratorConstruct(std.GroupIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    internal static unsafe CadTagGroup** GroupIteratorValue(std.GroupIterator* iterator) {
        return ((CadTagGroup**)(*((int*)iterator)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupConstIteratorNotEqual(std.GroupConstIterator* iterator, std.GroupConstIterator* _Right) {
        return (*((int*)iterator) != *((int*)_Right));
    }
    /// <summary>
    /// Empty: no range tracking.
    /// </summary>
    internal static unsafe void GroupVectorOrphanRange(std.GroupVector* vector, CadTagGroup** _First, CadTagGroup** _Last) {
    }
    /// <summary>
    /// Half-open [start, used end) membership test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupVectorInside(std.GroupVector* vector, CadTagGroup** _Ptr) {
        int result;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)vector) + 4))))) || (((uint)(*((int*)vector))) > ((uint)(_Ptr))))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Releases and resets while the vector object remains usable.
    /// </summary>
    internal static unsafe void GroupVectorTidy(std.GroupVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Empty: group pointers need no per-element work.
    /// </summary>
    internal static unsafe void GroupVectorDestroy(std.GroupVector* vector, CadTagGroup** first, CadTagGroup** last) {
    }
    /// <summary>
    /// Zeroes the three words; the allocator carries no state.
    /// </summary>
    internal static unsafe std.GroupVectorVal* GroupVectorValConstruct(std.GroupVectorVal* vectorVal, std.GroupAllocator* _Al) {
        *((int*)vectorVal) = 0;
        *((int*)(((int)vectorVal) + 4)) = 0;
        *((int*)(((int)vectorVal) + 8)) = 0;
        return vectorVal;
    }
    internal static unsafe void GroupVectorValDestruct(std.GroupVectorVal* vectorVal) {
    }
    /// <summary>
    /// Stateless allocator construction returns the object.
    /// </summary>
    internal static unsafe std.GroupAllocator* GroupAllocatorConstruct(std.GroupAllocator* allocator) {
        return allocator;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.GroupAllocator* GroupAllocatorConstruct(std.GroupAllocator* allocator, std.GroupAllocator* other) {
        return allocator;
    }
    /// <summary>
    /// Stores the slot address only.
    /// </summary>
    internal static unsafe std.GroupIterator* GroupIteratorConstruct(std.GroupIterator* iterator, CadTagGroup** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    /// <summary>
    /// Advances one 4-byte slot.
    /// </summary>
    internal static unsafe std.GroupIterator* GroupIteratorIncrement(std.GroupIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    internal static unsafe std.GroupConstIterator* GroupConstIteratorConstruct(std.GroupConstIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    internal static unsafe CadTagGroup** GroupConstIteratorValue(std.GroupConstIterator* iterator) {
        return ((CadTagGroup**)(*((int*)iterator)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupConstIteratorEqual(std.GroupConstIterator* iterator, std.GroupConstIterator* _Right) {
        return (*((int*)iterator) == *((int*)_Right));
    }
    /// <summary>
    /// Capacity in group slots.
    /// </summary>
    internal static unsafe uint GroupVectorCapacity(std.GroupVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
    }
    internal static unsafe uint GroupVectorMaxSize(std.GroupVector* vector) {
        return 1073741823u;
    }
    /// <summary>
    /// Growth as in SignalVectorGrowTo: capacity 2 grows to 3, so a request for 3 gets 3 and a
    /// request for 4 gets 4.
    /// </summary>
    internal static unsafe uint GroupVectorGrowTo(std.GroupVector* vector, uint _Count) {
        uint grown;
        uint capacity;
        uint growth;
        uint result;
        capacity = ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
        growth = (capacity / 2);
        if (((1073741823u - growth) < capacity))
        {
            grown = 0;
        } else
        {
            grown = (growth + capacity);
        }
        result = grown;
        if ((grown < _Count))
        {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Frees the group slot block.
    /// </summary>
    internal static unsafe void GroupAllocatorDeallocate(std.GroupAllocator* allocator, CadTagGroup** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    internal static unsafe std.GroupConstIterator* GroupConstIteratorConstruct(std.GroupConstIterator* iterator, CadTagGroup** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    internal static unsafe std.GroupConstIterator* GroupConstIteratorIncrement(std.GroupConstIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    internal static unsafe void GroupConstIteratorCompat(std.GroupConstIterator* iterator, std.GroupConstIterator* right) {
    }
    /// <summary>
    /// Delegates to GroupAllocate for _Count uninitialised slots.
    /// </summary>
    internal static unsafe CadTagGroup** GroupAllocatorAllocate(std.GroupAllocator* allocator, uint _Count) {
        return GroupAllocate(_Count, null);
    }
    internal static unsafe uint GroupAllocatorMaxSize(std.GroupAllocator* allocator) {
        return 1073741823u;
    }
    /// <summary>
    /// Copies _Source into the name buffer with a limit of 125 UTF-16 units, terminator included.
    /// wcscpy_s returns nonzero when the source does not fit.
    /// </summary>
    internal static unsafe int CopyTagName(CppImplementationDetails.TagName* _Dest, char* _Source) {
        return wcscpy_s(((char*)(_Dest)), 125, _Source);
    }
    internal static unsafe CadTagGroup** GroupMoveValue(CadTagGroup** _Val) {
        return _Val;
    }
    /// <summary>
    /// Guarded copy of one group pointer into a slot; a null slot is skipped.
    /// </summary>
    internal static unsafe void GroupConstruct(std.GroupAllocator* _Alval, CadTagGroup** _Pdest, CadTagGroup** _Src) {
        CadTagGroup** place;
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Pdest)));
            }
        }
    }
    /// <summary>
    /// Same effect as GroupConstruct.
    /// </summary>
    internal static unsafe void GroupConstructMove(std.GroupAllocator* _Alval, CadTagGroup** _Pdest, CadTagGroup** _Src) {
        CadTagGroup** place;
        void* memory;
        memory = ((void*)(_Pdest));
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// memmove of whole slots; returns the end of the copied range in the destination.
    /// </summary>
    internal static unsafe CadTagGroup** GroupMove(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((CadTagGroup**)(((int)(size)) + ((int)(_Dest))));
    }
    internal static unsafe void GroupDestroyRange(CadTagGroup** _First, CadTagGroup** _Last, std.GroupAllocator* _Al) {
    }
    /// <summary>
    /// Used by GroupVectorReserve to fill the new block; returns _Ptr plus the bytes copied.
    /// </summary>
    internal static unsafe CadTagGroup** GroupVectorUmove(std.GroupVector* vector, CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Ptr) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTagGroup**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Allocator-level guarded write of one group pointer.
    /// </summary>
    internal static unsafe void GroupAllocatorConstructAt(std.GroupAllocator* allocator, CadTagGroup** _Ptr, CadTagGroup** _Val) {
        CadTagGroup** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    internal static unsafe CadTagGroup** GroupForward(CadTagGroup** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs one group slot; the finally path calls only the empty placement delete.
    /// </summary>
    internal static unsafe void GroupAllocatorConstructCopy(std.GroupAllocator* allocator, CadTagGroup** _Ptr, CadTagGroup** _Val) {
        CadTagGroup** place;
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe CadTagGroup** GroupForwardCopy(CadTagGroup** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// An empty tag used only to pick the tagged overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GroupPtrCategory(CadTagGroup** first, CadTagGroup** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    internal static unsafe CadTagGroup** GroupMove(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((CadTagGroup**)(((int)(size)) + ((int)(_Dest))));
    }
    internal static unsafe void GroupDestroyRange(CadTagGroup** _First, CadTagGroup** _Last, std.GroupAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// The same memmove copy as GroupVectorUmove; the allocator argument is ignored.
    /// </summary>
    internal static unsafe CadTagGroup** GroupUninitializedMove(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest, std.GroupAllocator* _Al) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTagGroup**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Guarded slot write without an allocator.
    /// </summary>
    internal static unsafe void GroupConstructInPlace(CadTagGroup** _Ptr, CadTagGroup** _Val) {
        CadTagGroup** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// Returns null; only the type is used.
    /// </summary>
    internal static unsafe CadTagGroup** GroupValueType(CadTagGroup** pointer) {
        return null;
    }
    /// <summary>
    /// Tag-dispatched uninitialised move, the same memmove as the untagged version.
    /// </summary>
    internal static unsafe CadTagGroup** GroupUninitializedMoveTagged(CadTagGroup** _First, CadTagGroup** _Last, CadTagGroup** _Dest, std.GroupAllocator* __unnamed003, CadTagGroup** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((CadTagGroup**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Adds TagGroupCleanup to the per-process exit list; InitializeProcessAndDomain registers it
    /// once during process setup.
    /// </summary>
    internal static unsafe void RegisterTagGroupCleanup() {
        _atexit_m(&TagGroupCleanup);
    }
    /// <summary>
    /// Converts the 16 doubles at scene+56 through scene+176, 8 bytes apart, into 16 consecutive
    /// floats in the same order, reducing each to single precision. GetModelAttribute passes
    /// model+544 as scene, so the doubles come from model+600 to model+720.
    /// </summary>
    internal static unsafe void GetViewMatrix(Scene_Props_WF* scene, CppImplementationDetails.Matrix4x4* viewMtx) {
        *((float*)viewMtx) = ((float)(*((double*)(((int)scene) + 56))));
        *((float*)(((int)viewMtx) + 4)) = ((float)(*((double*)(((int)scene) + 64))));
        *((float*)(((int)viewMtx) + 8)) = ((float)(*((double*)(((int)scene) + 72))));
        *((float*)(((int)viewMtx) + 12)) = ((float)(*((double*)(((int)scene) + 80))));
        *((float*)(((int)viewMtx) + 16)) = ((float)(*((double*)(((int)scene) + 88))));
        *((float*)(((int)viewMtx) + 20)) = ((float)(*((double*)(((int)scene) + 96))));
        *((float*)(((int)viewMtx) + 24)) = ((float)(*((double*)(((int)scene) + 104))));
        *((float*)(((int)viewMtx) + 28)) = ((float)(*((double*)(((int)scene) + 112))));
        *((float*)(((int)viewMtx) + 32)) = ((float)(*((double*)(((int)scene) + 120))));
        *((float*)(((int)viewMtx) + 36)) = ((float)(*((double*)(((int)scene) + 128))));
        *((float*)(((int)viewMtx) + 40)) = ((float)(*((double*)(((int)scene) + 136))));
        *((float*)(((int)viewMtx) + 44)) = ((float)(*((double*)(((int)scene) + 144))));
        *((float*)(((int)viewMtx) + 48)) = ((float)(*((double*)(((int)scene) + 152))));
        *((float*)(((int)viewMtx) + 52)) = ((float)(*((double*)(((int)scene) + 160))));
        *((float*)(((int)viewMtx) + 56)) = ((float)(*((double*)(((int)scene) + 168))));
        *((float*)(((int)viewMtx) + 60)) = ((float)(*((double*)(((int)scene) + 176))));
    }
    /// <summary>
    /// Writes nine fields in a fixed order: 1, 24, 24, 128, 128, 4, 24, 24 and 24 bytes from
    /// offsets 4, 8, 32, 56, 184, 312, 320, 344 and 368, 381 bytes in all. ReadSceneProps reads the
    /// same sequence back, so the two must change together. It stops at the first short write.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteSceneProps(Scene_Props_WF* scene, _iobuf* fp) {
        // A null stream fails before anything is written.
        if ((fp == null))
        {
            return false;
        }
        // fwrite with count 1 returns the number of whole items written, so anything below 1 means
        // the field did not go out complete.
        if ((fwrite(((void*)(((int)scene) + 4)), 1u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)scene) + 8)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)scene) + 32)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        // This 128-byte block at offset 56 holds the 16 doubles that GetViewMatrix converts.
        if ((fwrite(((void*)(((int)scene) + 56)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)scene) + 184)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        // Only 4 bytes are written from offset 312; bytes 316 to 319 and 5 to 7 are not part of
        // the stream.
        if ((fwrite(((void*)(((int)scene) + 312)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)scene) + 320)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)scene) + 344)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        int result;
        // The last field decides the result directly: true only if all nine writes completed.
        if ((fwrite(((void*)(((int)scene) + 368)), 24u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Reads back the nine fields WriteSceneProps writes, in the same order and sizes. A short read
    /// stops at once, leaving the fields read so far updated and the rest unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadSceneProps(Scene_Props_WF* scene, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 4)), 1u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 8)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 32)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        // The 16 doubles at 56, later read by GetViewMatrix, are restored here.
        if ((fread(((void*)(((int)scene) + 56)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 184)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 312)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 320)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)scene) + 344)), 24u, 1u, fp) < 1u))
        {
            return false;
        }
        int result;
        if ((fread(((void*)(((int)scene) + 368)), 24u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Writes four records, each a 4-byte code followed by 128 bytes of text, at a stride of 132:
    /// offsets 4/8, 136/140, 268/272 and 400/404, 528 bytes in all. ReadDisplayUnits fills these
    /// same slots for its four unit types in this order.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteUnitProps(Unitsys_Props_Base* units, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        // Each code precedes its text, and ReadUnitProps expects exactly that interleaving.
        if ((fwrite(((void*)(((int)units) + 4)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)units) + 8)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)units) + 136)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)units) + 140)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)units) + 268)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)units) + 272)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fwrite(((void*)(((int)units) + 400)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        int result;
        if ((fwrite(((void*)(((int)units) + 404)), 128u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Reads the four code-and-text records in the order WriteUnitProps writes them, returning
    /// false at the first short read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadUnitProps(Unitsys_Props_Base* units, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 4)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 8)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 136)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 140)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 268)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 272)), 128u, 1u, fp) < 1u))
        {
            return false;
        }
        if ((fread(((void*)(((int)units) + 400)), 4u, 1u, fp) < 1u))
        {
            return false;
        }
        int result;
        if ((fread(((void*)(((int)units) + 404)), 128u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// The part's name field at offset 8 is the 1024-byte field WritePartProps writes right after
    /// the object data.
    /// </summary>
    internal static unsafe char* GetPartName(Prop_Part_Base* part) {
        return ((char*)(((int)part) + 8));
    }
    /// <summary>
    /// Same rule as IsModelHandleValid: any non-null handle counts as valid.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsModelValid(Prop_Model_Base* model, void* hModel) {
        int result;
        if ((hModel != null))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Supports only ATT_MODEL_VIEW_MTX, which copies the 16 doubles of the scene record at
    /// model+544 into mtx as floats. mtx must have room for 16 floats.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* model, ATT_MODEL_ID attID, CppImplementationDetails.Matrix4x4* mtx) {
        if ((attID != ATT_MODEL_ID.ATT_MODEL_VIEW_MTX))
        {
            return false;
        }
        // GetViewMatrix reads offsets 56 to 176 of this record, that is, model+600 to model+720.
        GetViewMatrix(((Scene_Props_WF*)(((int)model) + 544)), mtx);
        return true;
    }
    /// <summary>
    /// Copies one triple of doubles into attVector as three floats; attVector must hold 3 floats.
    /// An unsupported id returns false and writes nothing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* model, ATT_MODEL_ID attID, float* attVector) {
        switch (attID) {
            // Returns the doubles at 552–568, which InitializeRevitModel and ResetLightDirection
            // set to about 0.57735 each.
            case ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR:
                *attVector = ((float)(*((double*)(((int)model) + 552))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)model) + 560))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)model) + 568))));
                break;
            // Returns the doubles at 576–592, which those same methods set to (0, 0, 1).
            case ATT_MODEL_ID.ATT_MODEL_UP_VECTOR:
                *attVector = ((float)(*((double*)(((int)model) + 576))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)model) + 584))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)model) + 592))));
                break;
            // Returns the doubles at 888–904, which InitializeRevitModel and ResetScale set to 1.
            case ATT_MODEL_ID.ATT_MODEL_SCALE:
                *attVector = ((float)(*((double*)(((int)model) + 888))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)model) + 896))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)model) + 904))));
                break;
            // Returns the doubles at 864–880, which ModelPropsConstruct zeroes.
            case ATT_MODEL_ID.ATT_MODEL_ORIGIN:
                *attVector = ((float)(*((double*)(((int)model) + 864))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)model) + 872))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)model) + 880))));
                break;
            case ATT_MODEL_ID.ATT_MODEL_EXTENT:
                *attVector = ((float)(*((double*)(((int)model) + 888))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)model) + 896))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)model) + 904))));
                break;
            // Returns the doubles at 912–928; the part vector follows at 936.
            case ATT_MODEL_ID.ATT_MODEL_CENTER:
                *attVector = ((float)(*((double*)(((int)model) + 912))));
                *((float*)(((int)attVector) + 4)) = ((float)(*((double*)(((int)model) + 920))));
                *((float*)(((int)attVector) + 8)) = ((float)(*((double*)(((int)model) + 928))));
                break;
            // Any id not listed above is reported as unsupported, and attVector is not written.
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Copies one 32-bit value into attValue for the three supported ids; any other id returns
    /// false and leaves attValue unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* model, ATT_MODEL_ID attID, int* attValue) {
        switch (attID) {
            // The unit system that ReadDisplayUnits stores at model+856 from the document's
            // DisplayUnitSystem.
            case ATT_MODEL_ID.ATT_MODEL_UNIT_SYSTEM:
                *attValue = *((int*)(((int)model) + 856));
                break;
            // Reads the word at model+16.
            case ATT_MODEL_ID.ATT_MODEL_EXT_APP:
                *attValue = *((int*)(((int)model) + 16));
                break;
            // The id that ModelPropsConstruct stores at model+8 when CreateModelProps builds the
            // model.
            case ATT_MODEL_ID.ATT_MODEL_ID:
                *attValue = *((int*)(((int)model) + 8));
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// For ATT_MODEL_EXT_APP only, copies the text at model+20, terminator included, into pAttStr,
    /// with no length check. A null buffer or any other id returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetModelAttribute(Prop_Model_Base* model, ATT_MODEL_ID attID, char* pAttStr) {
        char* source;
        short character;
        int offset;
        if ((pAttStr == null))
        {
            return false;
        }
        if ((attID != ATT_MODEL_ID.ATT_MODEL_EXT_APP))
        {
            return false;
        }
        // Uses the same single-pointer copy as GetCadAppAttribute: each destination is the source
        // address plus a fixed distance.
        source = ((char*)(((int)model) + 20));
        offset = (((int)(pAttStr)) - ((int)(source)));
        do {
            character = *((short*)(source));
            *((short*)(offset + ((int)(source)))) = character;
            source = (source + 1);
        } while ((character != 0));
        return true;
    }
    /// <summary>
    /// The empty three-word layout for a vector of Prop_Part_Base pointers; ModelPropsConstruct
    /// applies it at model+936.
    /// </summary>
    internal static unsafe std.PartVector* PartVectorConstruct(std.PartVector* vector) {
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
        return vector;
    }
    /// <summary>
    /// When a block exists, calls OrphanAll and frees it, then zeroes the words; the parts
    /// themselves are not freed.
    /// </summary>
    internal static unsafe void PartVectorDestruct(std.PartVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Part count from the byte span: 16 bytes means 4 parts.
    /// </summary>
    internal static unsafe uint PartVectorSize(std.PartVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 4)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// Unchecked slot address start + 4·_Pos.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartVectorAt(std.PartVector* vector, uint _Pos) {
        return ((Prop_Part_Base**)((((int)(_Pos)) * 4) + *((int*)vector)));
    }
    /// <summary>
    /// Appends a part pointer along the SignalVectorPushBack path, with the index captured first
    /// when _Val points into this vector.
    /// </summary>
    internal static unsafe void PartVectorPushBack(std.PartVector* vector, Prop_Part_Base** _Val) {
        void* last;
        Prop_Part_Base** slot;
        uint lastAddress;
        int inside;
        Prop_Part_Base** lastPlace;
        int index;
        Prop_Part_Base** place;
        Prop_Part_Base** element;
        lastAddress = ((uint)(*((int*)(((int)vector) + 4))));
        if ((((uint)(_Val)) >= lastAddress) || (((uint)(*((int*)vector))) > ((uint)(_Val))))
        {
            inside = 0;
        } else
        {
            inside = 1;
        }
        if ((inside != 0))
        {
            // Taken before PartVectorReserve can move the block.
            index = ((((int)(_Val)) - *((int*)vector)) >> 2);
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                PartVectorReserve(vector, 1u);
            }
            element = ((Prop_Part_Base**)((index * 4) + *((int*)vector)));
            slot = ((Prop_Part_Base**)(*((int*)(((int)vector) + 4))));
            place = slot;
            bool constructed = false;
            try {
                if ((slot != null))
                {
                    *((int*)slot) = *((int*)element);
                }
                constructed = true;
            } finally {
                if ((constructed == false))
                {
                    delete(((void*)(place)), ((void*)(slot)));
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        } else
        {
            // Outside path: the reserve runs first, then the slot at the refreshed used end is
            // filled.
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                PartVectorReserve(vector, 1u);
            }
            last = ((void*)(*((int*)(((int)vector) + 4))));
            lastPlace = ((Prop_Part_Base**)(last));
            bool valueConstructed = false;
            try {
                if ((last != null))
                {
                    *((int*)last) = *((int*)_Val);
                }
                valueConstructed = true;
            } finally {
                if ((valueConstructed == false))
                {
                    delete(((void*)(lastPlace)), last);
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        }
    }
    /// <summary>
    /// begin is the start word; null for an empty vector.
    /// </summary>
    internal static unsafe std.PartIterator* PartVectorBegin(std.PartVector* vector, std.PartIterator* result) {
        *((int*)result) = *((int*)vector);
        return result;
    }
    internal static unsafe std.PartIterator* PartVectorEnd(std.PartVector* vector, std.PartIterator* result) {
        *((int*)result) = *((int*)(((int)vector) + 4));
        return result;
    }
    /// <summary>
    /// Half-open [start, used end) membership test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PartVectorInside(std.PartVector* vector, Prop_Part_Base** _Ptr) {
        int result;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)vector) + 4))))) || (((uint)(*((int*)vector))) > ((uint)(_Ptr))))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Releases and resets while the vector object remains usable.
    /// </summary>
    internal static unsafe void PartVectorTidy(std.PartVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Empty: part pointers need no per-element work.
    /// </summary>
    internal static unsafe void PartVectorDestroy(std.PartVector* vector, Prop_Part_Base** first, Prop_Part_Base** last) {
    }
    /// <summary>
    /// Zeroes the three words; the allocator argument is ignored.
    /// </summary>
    internal static unsafe std.PartVectorVal* PartVectorValConstruct(std.PartVectorVal* vectorVal, std.PartAllocator* _Al) {
        *((int*)vectorVal) = 0;
        *((int*)(((int)vectorVal) + 4)) = 0;
        *((int*)(((int)vectorVal) + 8)) = 0;
        return vectorVal;
    }
    internal static unsafe void PartVectorValDestruct(std.PartVectorVal* vectorVal) {
    }
    /// <summary>
    /// Stateless allocator construction returns the object.
    /// </summary>
    internal static unsafe std.PartAllocator* PartAllocatorConstruct(std.PartAllocator* allocator) {
        return allocator;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.PartAllocator* PartAllocatorConstruct(std.PartAllocator* allocator, std.PartAllocator* other) {
        return allocator;
    }
    /// <summary>
    /// Capacity in part slots.
    /// </summary>
    internal static unsafe uint PartVectorCapacity(std.PartVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// The same 1,073,741,823 limit as the other vectors.
    /// </summary>
    internal static unsafe uint PartVectorMaxSize(std.PartVector* vector) {
        return 1073741823u;
    }
    /// <summary>
    /// Empty: no range tracking.
    /// </summary>
    internal static unsafe void PartVectorOrphanRange(std.PartVector* vector, Prop_Part_Base** _First, Prop_Part_Base** _Last) {
    }
    /// <summary>
    /// Growth as in SignalVectorGrowTo: capacity 8 grows to 12, so a request for 9 gets 12 and a
    /// request for 13 gets 13.
    /// </summary>
    internal static unsafe uint PartVectorGrowTo(std.PartVector* vector, uint _Count) {
        uint grown;
        uint capacity;
        uint growth;
        uint result;
        capacity = ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
        growth = (capacity / 2);
        if (((1073741823u - growth) < capacity))
        {
            grown = 0;
        } else
        {
            grown = (growth + capacity);
        }
        result = grown;
        if ((grown < _Count))
        {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Frees the part slot block.
    /// </summary>
    internal static unsafe void PartAllocatorDeallocate(std.PartAllocator* allocator, Prop_Part_Base** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    /// <summary>
    /// Stores the slot address only.
    /// </summary>
    internal static unsafe std.PartIterator* PartIteratorConstruct(std.PartIterator* iterator, Prop_Part_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PartConstIteratorNotEqual(std.PartConstIterator* iterator, std.PartConstIterator* _Right) {
        return (*((int*)iterator) != *((int*)_Right));
    }
    /// <summary>
    /// Delegates to PartAllocate for _Count uninitialised slots.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartAllocatorAllocate(std.PartAllocator* allocator, uint _Count) {
        return PartAllocate(_Count, null);
    }
    internal static unsafe uint PartAllocatorMaxSize(std.PartAllocator* allocator) {
        return 1073741823u;
    }
    internal static unsafe std.PartConstIterator* PartConstIteratorConstruct(std.PartConstIterator* iterator, Prop_Part_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PartConstIteratorEqual(std.PartConstIterator* iterator, std.PartConstIterator* _Right) {
        return (*((int*)iterator) == *((int*)_Right));
    }
    internal static unsafe void PartConstIteratorCompat(std.PartConstIterator* iterator, std.PartConstIterator* right) {
    }
    /// <summary>
    /// A moved part pointer is the same pointer.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartMoveValue(Prop_Part_Base** _Val) {
        return _Val;
    }
    /// <summary>
    /// Guarded copy of one part pointer into a slot; a null slot is skipped.
    /// </summary>
    internal static unsafe void PartConstruct(std.PartAllocator* _Alval, Prop_Part_Base** _Pdest, Prop_Part_Base** _Src) {
        Prop_Part_Base** place;
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Pdest)));
            }
        }
    }
    /// <summary>
    /// Same effect as PartConstruct.
    /// </summary>
    internal static unsafe void PartConstructMove(std.PartAllocator* _Alval, Prop_Part_Base** _Pdest, Prop_Part_Base** _Src) {
        Prop_Part_Base** place;
        void* memory;
        memory = ((void*)(_Pdest));
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// memmove of whole slots; returns the end of the copied range in the destination.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartMove(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((Prop_Part_Base**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// Fills the new block during PartVectorReserve and returns _Ptr plus the bytes copied.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartVectorUmove(std.PartVector* vector, Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Ptr) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((Prop_Part_Base**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Empty: nothing is run per part pointer.
    /// </summary>
    internal static unsafe void PartDestroyRange(Prop_Part_Base** _First, Prop_Part_Base** _Last, std.PartAllocator* _Al) {
    }
    /// <summary>
    /// Allocator-level guarded write of one part pointer.
    /// </summary>
    internal static unsafe void PartAllocatorConstructAt(std.PartAllocator* allocator, Prop_Part_Base** _Ptr, Prop_Part_Base** _Val) {
        Prop_Part_Base** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    internal static unsafe Prop_Part_Base** PartForward(Prop_Part_Base** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs one part slot; the finally path calls only the empty placement delete.
    /// </summary>
    internal static unsafe void PartAllocatorConstructCopy(std.PartAllocator* allocator, Prop_Part_Base** _Ptr, Prop_Part_Base** _Val) {
        Prop_Part_Base** place;
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Ptr)));
            }
        }
    }
    internal static unsafe Prop_Part_Base** PartForwardCopy(Prop_Part_Base** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// An empty tag used only to select the tagged overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PartPtrCategory(Prop_Part_Base** first, Prop_Part_Base** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    internal static unsafe Prop_Part_Base** PartMove(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((Prop_Part_Base**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// The same memmove copy as PartVectorUmove; the allocator argument is ignored.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartUninitializedMove(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest, std.PartAllocator* _Al) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((Prop_Part_Base**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    internal static unsafe void PartDestroyRange(Prop_Part_Base** _First, Prop_Part_Base** _Last, std.PartAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Guarded slot write without an allocator.
    /// </summary>
    internal static unsafe void PartConstructInPlace(Prop_Part_Base** _Ptr, Prop_Part_Base** _Val) {
        Prop_Part_Base** place;
        void* memory;
        memory = ((void*)(_Ptr));
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), memory);
            }
        }
    }
    /// <summary>
    /// Returns null; only the type is used.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartValueType(Prop_Part_Base** pointer) {
        return null;
    }
    /// <summary>
    /// Tag-dispatched uninitialised move, the same memmove as the untagged version.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartUninitializedMoveTagged(Prop_Part_Base** _First, Prop_Part_Base** _Last, Prop_Part_Base** _Dest, std.PartAllocator* __unnamed003, Prop_Part_Base** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((Prop_Part_Base**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Writes the 4-byte field at offset 4, the first step of WritePartProps. The result is true
    /// for any non-null stream.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteObjectProps(Prop_Object_Base* objectProps, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        // This 4-byte field is the only object-level data in the stream; ReadObjectProps reads it
        // back.
        fwrite(((void*)(((int)objectProps) + 4)), 4u, 1u, fp);
        return true;
    }
    /// <summary>
    /// Reads the 4-byte field at offset 4 and returns true only if a full item arrived.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadObjectProps(Prop_Object_Base* objectProps, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        // fread with count 1 returns 1 only when all 4 bytes were read.
        return (fread(((void*)(((int)objectProps) + 4)), 4u, 1u, fp) >= 1u);
    }
    /// <summary>
    /// Writes 1024 bytes from offset 4, then 248 bytes from offset 1032, 1272 bytes in all; bytes
    /// 1028 to 1031 are not part of the stream. ReadMaterial reads the two blocks back in the same
    /// order.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteMaterial(Part_Material_CFD* material, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        // Failing the first block skips the second, so a short record never has the second block
        // without the first.
        if ((fwrite(((void*)(((int)material) + 4)), 1024u, 1u, fp) < 1u))
        {
            return false;
        }
        int result;
        // The second block decides the result.
        if ((fwrite(((void*)(((int)material) + 1032)), 248u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Mirror of WriteMaterial: 1024 bytes into offset 4, then 248 bytes into offset 1032.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadMaterial(Part_Material_CFD* material, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        if ((fread(((void*)(((int)material) + 4)), 1024u, 1u, fp) < 1u))
        {
            return false;
        }
        int result;
        if ((fread(((void*)(((int)material) + 1032)), 248u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Writes a single 1792-byte block starting at offset 8; ReadSurfaceProps reads the same block.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteSurfaceProps(Part_SurfaceProps_CFD* surfaceProps, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        int result;
        // Whole-item count: 1 means all 1792 bytes were written.
        if ((fwrite(((void*)(((int)surfaceProps) + 8)), 1792u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Reads the 1792-byte block back into offset 8, returning true only on a complete read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadSurfaceProps(Part_SurfaceProps_CFD* surfaceProps, _iobuf* fp) {
        if ((fp == null))
        {
            return false;
        }
        int result;
        if ((fread(((void*)(((int)surfaceProps) + 8)), 1792u, 1u, fp) >= 1u))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Returns true for any part and body; nothing is stored.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AttachBody(Prop_Part_Base* part, Topo_Body_Base* body) {
        return true;
    }
    /// <summary>
    /// Empties the materials vector by setting its used end to its start. The block is kept, so
    /// capacity stays the same.
    /// </summary>
    internal static unsafe void CollectMaterials(Prop_Part_Base* part, std.MaterialVector* materials) {
        MaterialVectorClear(materials);
    }
    /// <summary>
    /// Copies partName, terminator included, into the field at part+8, which is 1024 bytes or 512
    /// units; no length is checked. A null name leaves the current name unchanged.
    /// </summary>
    internal static unsafe void SetPartName(Prop_Part_Base* part, char* partName) {
        if ((partName != null))
        {
            char* source;
            short character;
            int offset;
            source = partName;
            // The fixed distance from source to destination, which lets one pointer drive the
            // copy.
            offset = (((int)part) + 8 - ((int)(partName)));
            do {
                character = *((short*)(source));
                *((short*)(offset + ((int)(source)))) = character;
                source = (source + 1);
            } while ((character != 0));
        }
    }
    /// <summary>
    /// Writes a part record in this order: object data (4 bytes), name (1024), unit block at 1032
    /// (528), material block at 1568 (1272) and the 1792-byte block at 2856, 4620 bytes in all.
    /// ReadPartProps reads the same sequence.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WritePartProps(Prop_Part_Base* part, _iobuf* fp) {
        // A null stream is caught here, because WriteObjectProps returns false for it.
        if ((WriteObjectProps(((Prop_Object_Base*)(part)), fp) == false))
        {
            return false;
        }
        // The name field at offset 8, stored as its full 1024-byte buffer.
        fwrite(((void*)(((int)part) + 8)), 1024u, 1u, fp);
        // The unit block starts at part+1032, directly after the name field.
        if ((WriteUnitProps(((Unitsys_Props_Base*)(((int)part) + 1032)), fp) == false))
        {
            return false;
        }
        // The material block at part+1568; its text field at offset 4 is what GetPartAttribute
        // returns for ATT_PART_SCORSMODEL.
        if ((WriteMaterial(((Part_Material_CFD*)(((int)part) + 1568)), fp) == false))
        {
            return false;
        }
        // The final block is written inline, with the same size WriteSurfaceProps uses. The
        // doubles that GetPartAttribute and GetPartScalarAttribute read lie inside it.
        if (((fp == null) 
                    || (fwrite(((void*)(((int)part) + 2856)), 1792u, 1u, fp) < 1u)))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Reads the part record fields in the same order and sizes WritePartProps writes them; a
    /// failing checked step returns false and leaves later fields unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadPartProps(Prop_Part_Base* part, _iobuf* fp) {
        if ((ReadObjectProps(((Prop_Object_Base*)(part)), fp) == false))
        {
            return false;
        }
        // The 1024-byte name field is read back here.
        fread(((void*)(((int)part) + 8)), 1024u, 1u, fp);
        if ((ReadUnitProps(((Unitsys_Props_Base*)(((int)part) + 1032)), fp) == false))
        {
            return false;
        }
        if ((ReadMaterial(((Part_Material_CFD*)(((int)part) + 1568)), fp) == false))
        {
            return false;
        }
        if (((fp == null) 
                    || (fread(((void*)(((int)part) + 2856)), 1792u, 1u, fp) < 1u)))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// For ATT_PART_PHYS, returns the doubles at 2904, 2912 and 2920 as three floats, all inside
    /// the 1792-byte block that starts at 2856. Any other id returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPartAttribute(Prop_Part_Base* part, ATT_PART_ID attID, float* attValues) {
        if ((attID != ATT_PART_ID.ATT_PART_PHYS))
        {
            return false;
        }
        *attValues = ((float)(*((double*)(((int)part) + 2904))));
        *((float*)(((int)attValues) + 4)) = ((float)(*((double*)(((int)part) + 2912))));
        *((float*)(((int)attValues) + 8)) = ((float)(*((double*)(((int)part) + 2920))));
        return true;
    }
    /// <summary>
    /// Returns one double from the block at 2856 as a float: the 1st, 2nd, 4th or 6th double of
    /// that block, selected by id. An unsupported id returns false and leaves attValue unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPartScalarAttribute(Prop_Part_Base* part, ATT_PART_ID attID, float* attValue) {
        switch (attID) {
            case ATT_PART_ID.ATT_PART_AMBTEMP:
                *attValue = ((float)(*((double*)(((int)part) + 2856))));
                break;
            case ATT_PART_ID.ATT_PART_PRESSURE:
                *attValue = ((float)(*((double*)(((int)part) + 2864))));
                break;
            case ATT_PART_ID.ATT_PART_MAGNX:
                *attValue = ((float)(*((double*)(((int)part) + 2880))));
                break;
            case ATT_PART_ID.ATT_PART_GRADIO:
                *attValue = ((float)(*((double*)(((int)part) + 2896))));
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Copies one of two part texts into pAttStr, terminator included. The buffer is emptied first,
    /// so an unsupported id still leaves a valid empty string along with false. No length is
    /// checked.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPartAttribute(Prop_Part_Base* part, ATT_PART_ID attID, char* pAttStr) {
        char* source;
        short character;
        int offset;
        if ((pAttStr == null))
        {
            return false;
        }
        *((short*)(pAttStr)) = 0;
        // The switch only picks the source address; the copy loop below is shared by both ids.
        switch (attID) {
            // Offset 1572 is 4 bytes into the material block at 1568, the start of its 1024-byte
            // field.
            case ATT_PART_ID.ATT_PART_SCORSMODEL:
                source = ((char*)(((int)part) + 1572));
                break;
            // Offset 1040 is 8 bytes into the unit block at 1032, where its first text record
            // begins.
            case ATT_PART_ID.ATT_PART_SCORSMODEL_DIR:
                source = ((char*)(((int)part) + 1040));
                break;
            default:
                return false;
        }
        // Distance from source to destination, used by the single-pointer copy loop.
        offset = (((int)(pAttStr)) - ((int)(source)));
        do {
            character = *((short*)(source));
            *((short*)(offset + ((int)(source)))) = character;
            source = (source + 1);
        } while ((character != 0));
        return true;
    }
    /// <summary>
    /// Adds PartCleanup to the per-process exit list during process setup.
    /// </summary>
    internal static unsafe void RegisterPartCleanup() {
        _atexit_m(&PartCleanup);
    }
    /// <summary>
    /// Returns IsBodyValid's result, which holds only for a non-null body.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ValidateBody(Topo_Body_Base* body) {
        return IsBodyValid(body);
    }
    /// <summary>
    /// The empty three-word layout for a vector of untyped pointers.
    /// </summary>
    internal static unsafe std.HandleVector* HandleVectorConstruct(std.HandleVector* vector) {
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
        return vector;
    }
    /// <summary>
    /// Appends an untyped pointer along the SignalVectorPushBack path, saving the index first when
    /// _Val points into this vector's own block.
    /// </summary>
    internal static unsafe void HandleVectorPushBack(std.HandleVector* vector, void** _Val) {
        void** last;
        void** slot;
        uint lastAddress;
        int inside;
        void** lastPlace;
        int index;
        void** place;
        void** element;
        lastAddress = ((uint)(*((int*)(((int)vector) + 4))));
        if ((((uint)(_Val)) >= lastAddress) || (((uint)(*((int*)vector))) > ((uint)(_Val))))
        {
            inside = 0;
        } else
        {
            inside = 1;
        }
        if ((inside != 0))
        {
            // Taken before HandleVectorReserve can free the block that _Val lies in.
            index = ((((int)(_Val)) - *((int*)vector)) >> 2);
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                HandleVectorReserve(vector, 1u);
            }
            element = ((void**)((index * 4) + *((int*)vector)));
            slot = ((void**)(*((int*)(((int)vector) + 4))));
            place = slot;
            bool constructed = false;
            try {
                if ((slot != null))
                {
                    *((int*)slot) = *((int*)element);
                }
                constructed = true;
            } finally {
                if ((constructed == false))
                {
                    delete(((void*)(place)), ((void*)(slot)));
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        } else
        {
            // Outside path: reserve first, then write at the refreshed used end.
            if ((((int)(lastAddress)) == *((int*)(((int)vector) + 8))))
            {
                HandleVectorReserve(vector, 1u);
            }
            last = ((void**)(*((int*)(((int)vector) + 4))));
            lastPlace = last;
            bool valueConstructed = false;
            try {
                if ((last != null))
                {
                    *((int*)last) = *((int*)_Val);
                }
                valueConstructed = true;
            } finally {
                if ((valueConstructed == false))
                {
                    delete(((void*)(lastPlace)), ((void*)(last)));
                }
            }
            *((int*)(((int)vector) + 4)) = (*((int*)(((int)vector) + 4)) + 4);
        }
    }
    /// <summary>
    /// When a block exists, calls OrphanAll and frees it, then zeroes the three words; the
    /// pointed-to objects are untouched.
    /// </summary>
    internal static unsafe void HandleVectorDestruct(std.HandleVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    internal static unsafe std.HandleIterator* HandleVectorBegin(std.HandleVector* vector, std.HandleIterator* result) {
        *((int*)result) = *((int*)vector);
        return result;
    }
    internal static unsafe std.HandleIterator* HandleVectorEnd(std.HandleVector* vector, std.HandleIterator* result) {
        *((int*)result) = *((int*)(((int)vector) + 4));
        return result;
    }
    /// <summary>
    /// Pointer count from the byte span, 4 bytes per entry.
    /// </summary>
    internal static unsafe uint HandleVectorSize(std.HandleVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 4)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// Unchecked slot address start + 4·_Pos.
    /// </summary>
    internal static unsafe void** HandleVectorAt(std.HandleVector* vector, uint _Pos) {
        return ((void**)((((int)(_Pos)) * 4) + *((int*)vector)));
    }
    /// <summary>
    /// The material vector uses the same three-word layout; a 12-byte span means 3 materials.
    /// </summary>
    internal static unsafe uint MaterialVectorSize(std.MaterialVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 4)) - *((int*)vector)) >> 2));
    }
    /// <summary>
    /// Unchecked slot address in the material vector.
    /// </summary>
    internal static unsafe Part_Material_Base** MaterialVectorAt(std.MaterialVector* vector, uint _Pos) {
        return ((Part_Material_Base**)((((int)(_Pos)) * 4) + *((int*)vector)));
    }
    /// <summary>
    /// A default handle iterator is a null address word.
    /// </summary>
    internal static unsafe std.HandleIterator* HandleIteratorConstruct(std.HandleIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    internal static unsafe void** HandleIteratorValue(std.HandleIterator* iterator) {
        return ((void**)(*((int*)iterator)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HandleConstIteratorNotEqual(std.HandleConstIterator* iterator, std.HandleConstIterator* _Right) {
        return (*((int*)iterator) != *((int*)_Right));
    }
    /// <summary>
    /// Empty: no range tracking.
    /// </summary>
    internal static unsafe void HandleVectorOrphanRange(std.HandleVector* vector, void** _First, void** _Last) {
    }
    /// <summary>
    /// Half-open [start, used end) membership test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HandleVectorInside(std.HandleVector* vector, void** _Ptr) {
        int result;
        if ((((uint)(_Ptr)) >= ((uint)(*((int*)(((int)vector) + 4))))) || (((uint)(*((int*)vector))) > ((uint)(_Ptr))))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Releases and resets while the vector object remains usable.
    /// </summary>
    internal static unsafe void HandleVectorTidy(std.HandleVector* vector) {
        if ((*((int*)vector) != 0))
        {
            OrphanAll(((std._Container_base0*)(vector)));
            delete(((void*)(*((int*)vector))));
        }
        *((int*)vector) = 0;
        *((int*)(((int)vector) + 4)) = 0;
        *((int*)(((int)vector) + 8)) = 0;
    }
    /// <summary>
    /// Empty: untyped pointers need no per-element work.
    /// </summary>
    internal static unsafe void HandleVectorDestroy(std.HandleVector* vector, void** first, void** last) {
    }
    internal static unsafe std.HandleVectorVal* HandleVectorValConstruct(std.HandleVectorVal* vectorVal, std.HandleAllocator* _Al) {
        *((int*)vectorVal) = 0;
        *((int*)(((int)vectorVal) + 4)) = 0;
        *((int*)(((int)vectorVal) + 8)) = 0;
        return vectorVal;
    }
    internal static unsafe void HandleVectorValDestruct(std.HandleVectorVal* vectorVal) {
    }
    /// <summary>
    /// Stateless allocator construction returns the object.
    /// </summary>
    internal static unsafe std.HandleAllocator* HandleAllocatorConstruct(std.HandleAllocator* allocator) {
        return allocator;
    }
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.HandleAllocator* HandleAllocatorConstruct(std.HandleAllocator* allocator, std.HandleAllocator* other) {
        return allocator;
    }
    /// <summary>
    /// begin and end of the material vector are its start and used-end words; MaterialVectorClear
    /// makes them equal.
    /// </summary>
    internal static unsafe std.MaterialIterator* MaterialVectorBegin(std.MaterialVector* vector, std.MaterialIterator* result) {
        *((int*)result) = *((int*)vector);
        return result;
    }
    /// <summary>
    /// After MaterialVectorClear this equals MaterialVectorBegin.
    /// </summary>
    internal static unsafe std.MaterialIterator* MaterialVectorEnd(std.MaterialVector* vector, std.MaterialIterator* result) {
        *((int*)result) = *((int*)(((int)vector) + 4));
        return result;
    }
    /// <summary>
    /// Stores the slot address only.
    /// </summary>
    internal static unsafe std.HandleIterator* HandleIteratorConstruct(std.HandleIterator* iterator, void** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    /// <summary>
    /// Advances one 4-byte slot.
    /// </summary>
    internal static unsafe std.HandleIterator* HandleIteratorIncrement(std.HandleIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    internal static unsafe std.HandleConstIterator* HandleConstIteratorConstruct(std.HandleConstIterator* iterator) {
        *((int*)iterator) = 0;
        return iterator;
    }
    internal static unsafe void** HandleConstIteratorValue(std.HandleConstIterator* iterator) {
        return ((void**)(*((int*)iterator)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HandleConstIteratorEqual(std.HandleConstIterator* iterator, std.HandleConstIterator* _Right) {
        return (*((int*)iterator) == *((int*)_Right));
    }
    /// <summary>
    /// Capacity in slots.
    /// </summary>
    internal static unsafe uint HandleVectorCapacity(std.HandleVector* vector) {
        return ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
    }
    internal static unsafe uint HandleVectorMaxSize(std.HandleVector* vector) {
        return 1073741823u;
    }
    /// <summary>
    /// Growth as in SignalVectorGrowTo: capacity 6 grows to 9, so a request for 7 gets 9 and a
    /// request for 10 gets 10.
    /// </summary>
    internal static unsafe uint HandleVectorGrowTo(std.HandleVector* vector, uint _Count) {
        uint grown;
        uint capacity;
        uint growth;
        uint result;
        capacity = ((uint)((*((int*)(((int)vector) + 8)) - *((int*)vector)) >> 2));
        growth = (capacity / 2);
        if (((1073741823u - growth) < capacity))
        {
            grown = 0;
        } else
        {
            grown = (growth + capacity);
        }
        result = grown;
        if ((grown < _Count))
        {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Frees the slot block.
    /// </summary>
    internal static unsafe void HandleAllocatorDeallocate(std.HandleAllocator* allocator, void** _Ptr, uint __unnamed001) {
        delete(((void*)(_Ptr)));
    }
    /// <summary>
    /// Empty: no range tracking for materials.
    /// </summary>
    internal static unsafe void MaterialVectorOrphanRange(std.MaterialVector* vector, Part_Material_Base** _First, Part_Material_Base** _Last) {
    }
    internal static unsafe std.HandleConstIterator* HandleConstIteratorConstruct(std.HandleConstIterator* iterator, void** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    internal static unsafe std.HandleConstIterator* HandleConstIteratorIncrement(std.HandleConstIterator* iterator) {
        *((int*)iterator) = (*((int*)iterator) + 4);
        return iterator;
    }
    internal static unsafe void HandleConstIteratorCompat(std.HandleConstIterator* iterator, std.HandleConstIterator* right) {
    }
    /// <summary>
    /// Stores a material slot address; the container pointer is not kept.
    /// </summary>
    internal static unsafe std.MaterialIterator* MaterialIteratorConstruct(std.MaterialIterator* iterator, Part_Material_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    /// <summary>
    /// Material iterators compare by their single address word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MaterialConstIteratorNotEqual(std.MaterialConstIterator* iterator, std.MaterialConstIterator* _Right) {
        return (*((int*)iterator) != *((int*)_Right));
    }
    /// <summary>
    /// Delegates to HandleAllocate for _Count uninitialised slots.
    /// </summary>
    internal static unsafe void** HandleAllocatorAllocate(std.HandleAllocator* allocator, uint _Count) {
        return HandleAllocate(_Count, null);
    }
    internal static unsafe uint HandleAllocatorMaxSize(std.HandleAllocator* allocator) {
        return 1073741823u;
    }
    internal static unsafe std.MaterialConstIterator* MaterialConstIteratorConstruct(std.MaterialConstIterator* iterator, Part_Material_Base** _Parg, std._Container_base0* _Pvector) {
        *((int*)iterator) = ((int)(_Parg));
        return iterator;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MaterialConstIteratorEqual(std.MaterialConstIterator* iterator, std.MaterialConstIterator* _Right) {
        return (*((int*)iterator) == *((int*)_Right));
    }
    internal static unsafe void MaterialConstIteratorCompat(std.MaterialConstIterator* iterator, std.MaterialConstIterator* right) {
    }
    internal static unsafe void** HandleMoveValue(void** _Val) {
        return _Val;
    }
    internal static unsafe void** HandleForward(void** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Guarded copy of one pointer into a slot; a null slot is skipped.
    /// </summary>
    internal static unsafe void HandleConstruct(std.HandleAllocator* _Alval, void** _Pdest, void** _Src) {
        void** place;
        place = _Pdest;
        bool constructed;
        constructed = false;
        try {
            if ((_Pdest != null))
            {
                *((int*)_Pdest) = *((int*)_Src);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Pdest)));
            }
        }
    }
    /// <summary>
    /// memmove of whole slots; returns the end of the copied range in the destination.
    /// </summary>
    internal static unsafe void** HandleMove(void** _First, void** _Last, void** _Dest) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((void**)(((int)(size)) + ((int)(_Dest))));
    }
    internal static unsafe void HandleDestroyRange(void** _First, void** _Last, std.HandleAllocator* _Al) {
    }
    /// <summary>
    /// The same whole-slot memmove for material pointers.
    /// </summary>
    internal static unsafe Part_Material_Base** MaterialMove(Part_Material_Base** _First, Part_Material_Base** _Last, Part_Material_Base** _Dest) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((Part_Material_Base**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// Fills the new block during HandleVectorReserve and returns _Ptr plus the bytes copied.
    /// </summary>
    internal static unsafe void** HandleVectorUmove(std.HandleVector* vector, void** _First, void** _Last, void** _Ptr) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((void**)(((int)(memmove(((void*)(_Ptr)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Empty: material pointers need no per-element work.
    /// </summary>
    internal static unsafe void MaterialDestroyRange(Part_Material_Base** _First, Part_Material_Base** _Last, std.MaterialAllocator* _Al) {
    }
    /// <summary>
    /// Copy-constructs one slot; the finally path reaches only the empty placement delete.
    /// </summary>
    internal static unsafe void HandleAllocatorConstructCopy(std.HandleAllocator* allocator, void** _Ptr, void** _Val) {
        void** place;
        place = _Ptr;
        bool constructed;
        constructed = false;
        try {
            if ((_Ptr != null))
            {
                *((int*)_Ptr) = *((int*)_Val);
            }
            constructed = true;
        } finally {
            if ((constructed == false))
            {
                delete(((void*)(place)), ((void*)(_Ptr)));
            }
        }
    }
    /// <summary>
    /// An empty tag that selects the tagged overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag HandlePtrCategory(void** first, void** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    internal static unsafe void** HandleMove(void** _First, void** _Last, void** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((void**)(((int)(size)) + ((int)(_Dest))));
    }
    internal static unsafe void HandleDestroyRange(void** _First, void** _Last, std.HandleAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// The same kind of tag for material pointer ranges.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MaterialPtrCategory(Part_Material_Base** first, Part_Material_Base** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    internal static unsafe Part_Material_Base** MaterialMove(Part_Material_Base** _First, Part_Material_Base** _Last, Part_Material_Base** _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        memmove(((void*)(_Dest)), ((void*)(_First)), size);
        return ((Part_Material_Base**)(((int)(size)) + ((int)(_Dest))));
    }
    /// <summary>
    /// The same memmove copy as HandleVectorUmove; the allocator argument is ignored.
    /// </summary>
    internal static unsafe void** HandleUninitializedMove(void** _First, void** _Last, void** _Dest, std.HandleAllocator* _Al) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((void**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    internal static unsafe void MaterialDestroyRange(Part_Material_Base** _First, Part_Material_Base** _Last, std.MaterialAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Returns null; only the type is used.
    /// </summary>
    internal static unsafe void** HandleValueType(void** pointer) {
        return null;
    }
    /// <summary>
    /// Tag-dispatched uninitialised move, the same memmove as the untagged version.
    /// </summary>
    internal static unsafe void** HandleUninitializedMoveTagged(void** _First, void** _Last, void** _Dest, std.HandleAllocator* __unnamed003, void** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint size;
        size = ((uint)(((((int)(_Last)) - ((int)(_First))) >> 2) * 4));
        return ((void**)(((int)(memmove(((void*)(_Dest)), ((void*)(_First)), size))) + ((int)(size))));
    }
    /// <summary>
    /// Passes every argument unchanged to FormatMessageW and returns its result.
    /// </summary>
    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments) {
        return FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }
    /// <summary>
    /// uint.MaxValue in __native_dllmain_reason is the "not inside DllMain" marker, and it is also
    /// the field's initial value; any other value counts as inside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInDllMain() {
        int result;
        if ((__native_dllmain_reason == uint.MaxValue))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// True only while the recorded reason is 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessAttach() {
        return (__native_dllmain_reason == 1u);
    }
    /// <summary>
    /// True only while the recorded reason is 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessDetach() {
        return (__native_dllmain_reason == 0u);
    }
    /// <summary>
    /// Uses the same uint.MaxValue marker, applied to __native_vcclrit_reason.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInVcclrit() {
        int result;
        if ((__native_vcclrit_reason == uint.MaxValue))
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Decides whether loader-sensitive work may proceed. Outside DllMain the answer is true;
    /// inside it, the answer is true when the vcclrit reason is set, or when the DllMain reason is
    /// neither 1 nor 0. Example: reason 1 with the vcclrit reason at uint.MaxValue gives false,
    /// while reason 2 gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeLoaderState() {
        int inDllMain;
        int inVcclrit;
        if ((__native_dllmain_reason == uint.MaxValue))
        {
            inDllMain = 0;
        } else
        {
            inDllMain = 1;
        }
        // Not inside DllMain, so nothing below applies.
        if ((0 == inDllMain))
        {
            return true;
        }
        if ((__native_vcclrit_reason == uint.MaxValue))
        {
            inVcclrit = 0;
        } else
        {
            inVcclrit = 1;
        }
        // A recorded vcclrit reason makes the state acceptable whatever the DllMain reason is.
        if ((inVcclrit != 0))
        {
            return true;
        }
        int result;
        // Inside DllMain, the reasons tested by IsInProcessAttach (1) and IsInProcessDetach (0)
        // are the ones that give false.
        if (((__native_dllmain_reason != 1u) 
                    && (__native_dllmain_reason != 0u)))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Always throws, carrying both the exception that started the load failure and the one raised
    /// while cleaning up.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    /// <summary>
    /// Always throws a ModuleLoadException with the given message.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }
    /// <summary>
    /// Always throws a ModuleLoadException that wraps innerException.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }
    /// <summary>
    /// Adds handler to the shared uninitializer, which runs it at unload, the same path
    /// InitializeUninitializer uses for DomainUnload.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Builds a System.Guid from 16 bytes: a 4-byte value, two 2-byte values and eight single
    /// bytes, read in that order from offsets 0, 4, 6 and 8 to 15.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Guid ToGuid(_GUID* guid) {
        System.Guid result = new System.Guid(((uint)(*((int*)(guid)))), *((ushort*)(((int)(guid)) + 4)), *((ushort*)(((int)(guid)) + 6)), *((byte*)(((int)(guid)) + 8)), *((byte*)(((int)(guid)) + 9)), *((byte*)(((int)(guid)) + 10)), *((byte*)(((int)(guid)) + 11)), *((byte*)(((int)(guid)) + 12)), *((byte*)(((int)(guid)) + 13)), 
                *((byte*)(((int)(guid)) + 14)), *((byte*)(((int)(guid)) + 15)));
        return result;
    }
    /// <summary>
    /// Does no work beyond keeping a value alive and returns 0; InitializeNative calls it when
    /// NeedsNativeInitialization reports true.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe int DefaultDomainCallback(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    /// <summary>
    /// HasPerProcessInitialization always returns true and HasNativeInitialization always returns
    /// false, so this result comes down to !initializedPerProcess.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization() {
        int result;
        // The second clause can never hold, because HasNativeInitialization returns false.
        if ((HasPerProcessInitialization() && !initializedPerProcess) || (HasNativeInitialization() && !initializedNative && __native_startup_state == __enative_startup_state.__uninitialized))
        {
            result = 1;
        } else
        {
            result = 0;
        }
        return (result != 0);
    }
    /// <summary>
    /// Becomes true once InitializeProcessAndDomain has set up the per-domain exit list.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitializedPerAppDomain() {
        return initializedPerAppDomain;
    }
    /// <summary>
    /// These reset methods each put one state field back to 0, so a later initialization pass
    /// starts from the same values as a fresh load.
    /// </summary>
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
    /// <summary>
    /// Sets the failure message that a ModuleLoadException will carry if this step throws, then
    /// runs native setup.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* languageSupport) {
        GcRootSetTarget(((GcRoot*)(languageSupport)), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        // Runs DefaultDomainCallback only if NeedsNativeInitialization reports true.
        InitializeNative();
    }
    /// <summary>
    /// Updates the failure message, then registers DomainUnload with the shared uninitializer so
    /// that per-domain teardown runs at unload.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* languageSupport) {
        GcRootSetTarget(((GcRoot*)(languageSupport)), "The C++ module failed to load during registration for the unload events.\n");
        // The handler checks domainInitialized and uninitializing, so it does nothing for a domain
        // that never finished setup.
        System.EventHandler handler = new System.EventHandler(DomainUnload);
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Runs and clears the per-domain exit list.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static void UninitializeAppDomain() {
        _app_exit_callback();
    }
    /// <summary>
    /// Process-level teardown in a fixed order: first the per-process exit callbacks, then the
    /// flags are cleared, and, if the native runtime was initialized, _cexit runs and the startup
    /// state returns to __uninitialized. Always returns 0.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        // Runs the callbacks added with _atexit_m, last registered first, before any flag changes.
        _exit_callback();
        initializedPerProcess = false;
        // _cexit runs only when initializedNativeCrt is set, and that flag is cleared with it, so
        // a second call does not repeat it.
        if (initializedNativeCrt)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            initializedNativeCrt = false;
        }
        initializedNative = false;
        return 0;
    }
    /// <summary>
    /// Unload handler for a domain. The first call on a fully initialized domain decrements
    /// appDomainCount and runs the per-domain exit list; when the count reaches 0 it also tears
    /// down process state. Later calls, or calls before domainInitialized is 1, do nothing.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                 System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
    [System.Security.SecurityCritical()]
    internal static void DomainUnload(object source, System.EventArgs arguments) {
        // Interlocked.Exchange returns the old value, so exactly one caller sees 0 and goes on.
        if ((domainInitialized != 0) && (System.Threading.Interlocked.Exchange(ref uninitializing, 1) == 0))
        {
            // The count is decremented before the callbacks run, so the last domain to unload is
            // identified even if a callback throws.
            bool allShutdownCollected = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            _app_exit_callback();
            if (allShutdownCollected)
            {
                UninitializeDefaultDomainIfNeeded();
            }
        }
    }
    /// <summary>
    /// Undoes a partly completed LanguageSupportInitialize: decrements appDomainCount, runs the
    /// per-domain exit list and, if this was the last domain, tears down process state. Any
    /// exception here is rethrown as a nested load exception that carries both failures.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                 System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* languageSupport, System.Exception innerException) {
        try {
            // Balances the increment in LanguageSupportInitialize; Cleanup is reached only when
            // that increment happened.
            bool allShutdownCollected = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            UninitializeAppDomain();
            if (allShutdownCollected)
            {
                UninitializeDefaultDomainIfNeeded();
            }
        } catch (System.Exception exception) {
            // Reports the cleanup failure together with the original one, instead of hiding
            // either.
            ThrowNestedModuleLoadException(innerException, exception);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }
    /// <summary>
    /// Allocates the GC handle that holds the current failure message; the handle starts with a
    /// null target.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* languageSupport) {
        GcRootConstruct(((GcRoot*)(languageSupport)));
        return languageSupport;
    }
    /// <summary>
    /// Frees the message handle and zeroes the root.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* languageSupport) {
        GcRootDestruct(((GcRoot*)(languageSupport)));
    }
    /// <summary>
    /// Entry point for loading this module into a domain. It increments appDomainCount, runs
    /// process and domain setup, and on any failure undoes the count through Cleanup, then throws
    /// ModuleLoadException with the last message stored in the root.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                 System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void LanguageSupportInitialize(CrtImplementationDetails.LanguageSupport* languageSupport) {
        bool flag = false;
        // Prepares constrained regions so that the finally block below can run without
        // interruption.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // A first, general message; each later stage overwrites it, so a failure reports the
            // stage that was running.
            GcRootSetTarget(((GcRoot*)(languageSupport)), "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and flag set sit in the finally of an empty try, where they run
            // together even under a thread abort. That keeps flag true exactly when the count was
            // raised.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref appDomainCount);
                flag = true;
            }
            // Any exception from here on reaches the catch blocks, which use flag to decide
            // whether Cleanup must undo the count.
            InitializeProcessAndDomain(languageSupport);
        } catch (System.Exception exception) {
            // Cleanup runs only when the increment above took place.
            if (flag)
            {
                Cleanup(languageSupport, exception);
            }
            // The message is whatever the failing stage last stored through GcRootSetTarget.
            throw new CrtImplementationDetails.ModuleLoadException(GcRootGetTarget(((GcRoot*)(languageSupport))), exception);
        } catch {
            if (flag)
            {
                Cleanup(languageSupport, null);
            }
            throw new CrtImplementationDetails.ModuleLoadException(GcRootGetTarget(((GcRoot*)(languageSupport))), ((System.Exception)(null)));
        }
    }
    /// <summary>
    /// Allocates a GCHandle with a null target and stores its raw value in the root's first word;
    /// the later GcRoot methods rebuild the handle from that word.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcRoot* GcRootConstruct(GcRoot* root) {
        System.IntPtr allocatedHandle;
        // GCHandle.Alloc(null) gives a handle whose target can be set later.
        allocatedHandle = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(root)) = ((int)(allocatedHandle.ToPointer()));
        return root;
    }
    /// <summary>
    /// Rebuilds the GCHandle from the stored word, frees it and zeroes the word, so the root no
    /// longer refers to it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void GcRootDestruct(GcRoot* root) {
        System.IntPtr nativeHandle;
        System.Runtime.InteropServices.GCHandle handle;
        // The stored 32-bit word is turned back into the handle value that GcRootConstruct stored.
        nativeHandle = new System.IntPtr(*((int*)(root)));
        handle = ((System.Runtime.InteropServices.GCHandle)(nativeHandle));
        handle.Free();
        *((int*)(root)) = 0;
    }
    /// <summary>
    /// Replaces the handle's target with error and returns the root; the target is what
    /// LanguageSupportInitialize uses as its exception message.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcRoot* GcRootSetTarget(GcRoot* root, string error) {
        System.IntPtr nativeHandle;
        System.Runtime.InteropServices.GCHandle handle;
        nativeHandle = new System.IntPtr(*((int*)(root)));
        handle = ((System.Runtime.InteropServices.GCHandle)(nativeHandle));
        handle.Target = error;
        return root;
    }
    /// <summary>
    /// Reads the handle's target back as a string; it is null if no message has been set.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe string GcRootGetTarget(GcRoot* root) {
        System.IntPtr nativeHandle;
        System.Runtime.InteropServices.GCHandle handle;
        nativeHandle = new System.IntPtr(*((int*)(root)));
        handle = ((System.Runtime.InteropServices.GCHandle)(nativeHandle));
        return ((string)(handle.Target));
    }
    /// <summary>
    /// Returns the lock's GCHandle boxed as a ValueType, or null when no lock exists.
    /// </summary>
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
    /// <summary>
    /// Clears lockHandle and stores a new handle to value; a previous handle is not used again
    /// after this.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void SetLockObject(object value) {
        lockHandle = null;
        SetLockHandle(value);
    }
    /// <summary>
    /// The lock counts as initialized when a handle exists and its target is non-null.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        int result;
        if (GetLockObject() == null)
        {
            result = 0;
        } else
        {
            result = 1;
        }
        return (result != 0);
    }
    /// <summary>
    /// Creates the lock object on first use, with the count starting at 0, then adds one reference.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void AddLockReference() {
        // Only the first reference creates the object; later calls just increment the count.
        if (!IsLockInitialized())
        {
            lockHandle = null;
            SetLockHandle(new object());
            lockRefCount = 0;
        }
        // Example: two AddLockReference calls leave 2, and the second release then frees the
        // handle.
        lockRefCount = (lockRefCount + 1);
    }
    /// <summary>
    /// Drops one reference; at 0 the handle is freed and IsLockInitialized becomes false.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void ReleaseLockReference() {
        lockRefCount = (lockRefCount - 1);
        if ((lockRefCount == 0))
        {
            FreeLockHandle();
        }
    }
    /// <summary>
    /// Monitor.Enter on the lock object; with no lock initialized, the target is null and Monitor
    /// throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(GetLockObject());
    }
    /// <summary>
    /// Releases a lock taken with EnterLock; Monitor throws if this thread does not hold it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(GetLockObject());
    }
    /// <summary>
    /// Enters the lock only when it exists and reports whether it did. _atexit_helper adds no
    /// callback when this returns false.
    /// </summary>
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
    /// <summary>
    /// Exits the lock only when it exists and reports whether it did.
    /// </summary>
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
    /// <summary>
    /// Adds a reference, creating the lock if needed, and reports whether the lock now exists.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockReference();
        return IsLockInitialized();
    }
    /// <summary>
    /// Same effect as ReleaseLockReference: drops one reference and frees the handle at 0.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void UninitializeLock() {
        lockRefCount = (lockRefCount - 1);
        if ((lockRefCount == 0))
        {
            FreeLockHandle();
        }
    }
    /// <summary>
    /// Appends func to an exit list held as encoded begin/end pointers with a slot capacity. When
    /// full, the block is grown before the append. Returns 0 when func was stored, and -1 when func
    /// is null, the lock is missing or every reallocation failed.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        delegate*<void>* end;
        delegate*<void>* begin;
        uint capacity;
        uint bytes;
        int result;
        uint extra;
        uint extraBytes;
        int usedBytes;
        delegate*<void> added = null;
        // A null callback is refused before the lock is taken.
        if ((func == null))
        {
            return -1;
        }
        result = -1;
        // Without a lock, nothing is changed and -1 is returned.
        if (TryEnterLock())
        {
            try {
                try {
                    // Both pointers are decoded for use and encoded again after the append.
                    begin = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitbegin_e)))));
                    end = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitend_e)))));
                    // Bytes in use; divided by 4, the number of callbacks already stored.
                    usedBytes = (((int)(end)) - ((int)(begin)));
                    // The block is full when used slots ≥ capacity. With capacity 32 and 32 used,
                    // 31 < 32 triggers growth; with 31 used, 31 < 31 does not. A capacity of 0
                    // wraps to uint.MaxValue and never triggers growth.
                    if ((((uint)(*((int*)(__pexit_list_size)) - 1)) < (((uint)(usedBytes)) >> 2)))
                    {
                        try {
                            // Doubles the byte size, adding at most 2048 bytes: 128 bytes grow to
                            // 256, while 4096 grow to 6144.
                            bytes = ((uint)(*((int*)(__pexit_list_size)) * 4));
                            // 2048 bytes is 512 slots, matching the slot cap applied to the
                            // capacity below, so bytes and slots stay in step.
                            if ((bytes < 2048u))
                            {
                                extraBytes = bytes;
                            } else
                            {
                                extraBytes = 2048u;
                            }
                            System.IntPtr newSize = new System.IntPtr(((int)(bytes + extraBytes)));
                            System.IntPtr oldBlock = new System.IntPtr(((void*)(begin)));
                            // The new end keeps the same distance from the new start as the old
                            // end had from the old start.
                            System.IntPtr newBlock = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldBlock, newSize);
                            end = ((delegate*<void>*)(((int)(newBlock.ToPointer())) + usedBytes));
                            begin = ((delegate*<void>*)(newBlock.ToPointer()));
                            // Capacity grows by the same amount: 32 slots become 64, 1024 become
                            // 1536.
                            capacity = ((uint)(*((int*)(__pexit_list_size))));
                            if ((512u < capacity))
                            {
                                extra = 512u;
                            } else
                            {
                                extra = capacity;
                            }
                            *((int*)(__pexit_list_size)) = ((int)(capacity + extra));
                        } catch (System.OutOfMemoryException) {
                            // If the larger request runs out of memory, a smaller one is tried: 4
                            // more slots, with 16 bytes added to the current size.
                            System.IntPtr newSize = new System.IntPtr(((*((int*)(__pexit_list_size)) * 4) + 16));
                            System.IntPtr oldBlock = new System.IntPtr(((void*)(begin)));
                            System.IntPtr newBlock = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldBlock, newSize);
                            // The end is moved by the same offset as the block start.
                            end = ((delegate*<void>*)((((int)(newBlock.ToPointer())) - ((int)(begin))) + ((int)(end))));
                            begin = ((delegate*<void>*)(newBlock.ToPointer()));
                            *((int*)(__pexit_list_size)) = (*((int*)(__pexit_list_size)) + 4);
                        }
                    }
                    *((int*)(end)) = ((int)(((void*)(func))));
                    // The new end lies one 4-byte slot past the stored callback.
                    end = ((delegate*<void>*)(((int)(end)) + 4));
                    // Set only after the store, so any OutOfMemoryException before this point
                    // leaves the result at -1.
                    added = func;
                    *((void**)(__ponexitbegin_e)) = EncodePointer(((void*)(begin)));
                    *((void**)(__ponexitend_e)) = EncodePointer(((void*)(end)));
                } catch (System.OutOfMemoryException) {
                }
            } finally {
                // The lock is always released, even after an out-of-memory failure.
                TryExitLock();
            }
            // A non-null added value means func was stored and both pointers re-encoded.
            if ((added != null))
            {
                result = 0;
            }
        }
        return result;
    }
    /// <summary>
    /// Creates the per-process exit list: 128 bytes, that is 32 four-byte slots, with begin and end
    /// both pointing at the start in encoded form. Returns 1 only when the lock exists; otherwise
    /// it returns 0 and nothing is allocated.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe int _initatexit_m() {
        int allocatedCallbacksCount;
        allocatedCallbacksCount = 0;
        if (InitializeLock())
        {
            // 128 bytes, matching the capacity of 32 set below.
            System.IntPtr allocOut = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = ((delegate*<void>*)(EncodePointer(allocOut.ToPointer())));
            __onexitend_m = __onexitbegin_m;
            // The capacity in slots that _atexit_helper compares against the used count.
            __exit_list_size_m = 32u;
            allocatedCallbacksCount = 1;
        }
        return allocatedCallbacksCount;
    }
    /// <summary>
    /// Creates the per-domain exit list the same way: 32 slots, empty, pointers stored encoded. It
    /// returns 1 even when the lock could not be set up and nothing was allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe int _initatexit_app_domain() {
        bool mtInitSucceeded = true;
        // Compares InitializeLock's result with true; only then is the block allocated.
        if ((InitializeLock() == mtInitSucceeded))
        {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((delegate*<void>*)(EncodePointer(intPtr.ToPointer())));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        // The result does not reflect whether the block exists.
        return 1;
    }
    /// <summary>
    /// Returns the handle of the module that defines ThisModule, which ResolveFunctionPointer uses
    /// to resolve tokens.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// Treats methodToken's integer value as a method metadata token in this module, resolves it
    /// and returns that method's native entry point.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        System.ModuleHandle module = GetThisModuleHandle();
        // Only the low 32 bits of the pointer are used as the token.
        methodHandle = module.ResolveMethodHandle(((int)(((void*)(methodToken)))));
        functionPointer = methodHandle.GetFunctionPointer();
        return ((delegate*<void*>)(functionPointer.ToPointer()));
    }
    /// <summary>
    /// Ensures room for _Count more elements. When size + _Count exceeds capacity, it allocates a
    /// block at the grown capacity, copies the elements, frees the old block and resets the three
    /// words. Example: size 3 and capacity 3 with _Count 1 grows to 4, giving a used end at
    /// block+12 and a capacity end at block+16.
    /// </summary>
    internal static unsafe void SignalVectorReserve(std.SignalVector* vector, uint _Count) {
        uint size;
        uint newCapacity;
        _tagDsPushInSignal** block;
        size = SignalVectorSize(vector);
        if (((size + _Count) > SignalVectorCapacity(vector)))
        {
            // SignalVectorGrowTo returns at least size + _Count, so one call is enough.
            newCapacity = SignalVectorGrowTo(vector, (size + _Count));
            // The new block is allocated before the old one is freed, so the elements can be
            // copied across.
            block = SignalAllocate(newCapacity, null);
            // Copies the pointers from the old [start, used end) range into the new block.
            SignalVectorUmove(vector, ((_tagDsPushInSignal**)(*((int*)vector))), ((_tagDsPushInSignal**)(*((int*)(((int)vector) + 4)))), block);
            // An empty vector with no block skips the free.
            if ((*((int*)vector) != 0))
            {
                delete(((void*)(*((int*)vector))));
            }
            *((int*)vector) = ((int)(block));
            *((int*)(((int)vector) + 4)) = (((int)(block)) + ((int)((size * 4u))));
            *((int*)(((int)vector) + 8)) = (((int)(block)) + ((int)((newCapacity * 4u))));
        }
    }
    internal static unsafe _tagDsPushInSignal** SignalAllocate(uint _Count, _tagDsPushInSignal** __unnamed001) {
        return ((_tagDsPushInSignal**)(@new((_Count * 4u))));
    }
    /// <summary>
    /// The entity counterpart of SignalVectorReserve: same growth, copy, free and three-word
    /// update.
    /// </summary>
    internal static unsafe void EntityVectorReserve(std.EntityVector* vector, uint _Count) {
        uint size;
        uint newCapacity;
        CadTaggedEntity** block;
        size = EntityVectorSize(vector);
        if (((size + _Count) > EntityVectorCapacity(vector)))
        {
            newCapacity = EntityVectorGrowTo(vector, (size + _Count));
            block = EntityAllocate(newCapacity, null);
            EntityVectorUmove(vector, ((CadTaggedEntity**)(*((int*)vector))), ((CadTaggedEntity**)(*((int*)(((int)vector) + 4)))), block);
            if ((*((int*)vector) != 0))
            {
                delete(((void*)(*((int*)vector))));
            }
            *((int*)vector) = ((int)(block));
            *((int*)(((int)vector) + 4)) = (((int)(block)) + ((int)((size * 4u))));
            *((int*)(((int)vector) + 8)) = (((int)(block)) + ((int)((newCapacity * 4u))));
        }
    }
    /// <summary>
    /// Allocates _Count uninitialised entity slots.
    /// </summary>
    internal static unsafe CadTaggedEntity** EntityAllocate(uint _Count, CadTaggedEntity** __unnamed001) {
        return ((CadTaggedEntity**)(@new((_Count * 4u))));
    }
    /// <summary>
    /// The group counterpart of SignalVectorReserve.
    /// </summary>
    internal static unsafe void GroupVectorReserve(std.GroupVector* vector, uint _Count) {
        uint size;
        uint newCapacity;
        CadTagGroup** block;
        size = GroupVectorSize(vector);
        if (((size + _Count) > GroupVectorCapacity(vector)))
        {
            newCapacity = GroupVectorGrowTo(vector, (size + _Count));
            block = GroupAllocate(newCapacity, null);
            GroupVectorUmove(vector, ((CadTagGroup**)(*((int*)vector))), ((CadTagGroup**)(*((int*)(((int)vector) + 4)))), block);
            if ((*((int*)vector) != 0))
            {
                delete(((void*)(*((int*)vector))));
            }
            *((int*)vector) = ((int)(block));
            *((int*)(((int)vector) + 4)) = (((int)(block)) + ((int)((size * 4u))));
            *((int*)(((int)vector) + 8)) = (((int)(block)) + ((int)((newCapacity * 4u))));
        }
    }
    /// <summary>
    /// Allocates _Count uninitialised group slots.
    /// </summary>
    internal static unsafe CadTagGroup** GroupAllocate(uint _Count, CadTagGroup** __unnamed001) {
        return ((CadTagGroup**)(@new((_Count * 4u))));
    }
    /// <summary>
    /// The part counterpart of SignalVectorReserve.
    /// </summary>
    internal static unsafe void PartVectorReserve(std.PartVector* vector, uint _Count) {
        uint size;
        uint newCapacity;
        Prop_Part_Base** block;
        size = PartVectorSize(vector);
        if (((size + _Count) > PartVectorCapacity(vector)))
        {
            newCapacity = PartVectorGrowTo(vector, (size + _Count));
            block = PartAllocate(newCapacity, null);
            PartVectorUmove(vector, ((Prop_Part_Base**)(*((int*)vector))), ((Prop_Part_Base**)(*((int*)(((int)vector) + 4)))), block);
            if ((*((int*)vector) != 0))
            {
                delete(((void*)(*((int*)vector))));
            }
            *((int*)vector) = ((int)(block));
            *((int*)(((int)vector) + 4)) = (((int)(block)) + ((int)((size * 4u))));
            *((int*)(((int)vector) + 8)) = (((int)(block)) + ((int)((newCapacity * 4u))));
        }
    }
    /// <summary>
    /// Allocates _Count uninitialised part slots.
    /// </summary>
    internal static unsafe Prop_Part_Base** PartAllocate(uint _Count, Prop_Part_Base** __unnamed001) {
        return ((Prop_Part_Base**)(@new((_Count * 4u))));
    }
    /// <summary>
    /// The counterpart of SignalVectorReserve for untyped pointers.
    /// </summary>
    internal static unsafe void HandleVectorReserve(std.HandleVector* vector, uint _Count) {
        uint size;
        uint newCapacity;
        void** block;
        size = HandleVectorSize(vector);
        if (((size + _Count) > HandleVectorCapacity(vector)))
        {
            newCapacity = HandleVectorGrowTo(vector, (size + _Count));
            block = HandleAllocate(newCapacity, null);
            HandleVectorUmove(vector, ((void**)(*((int*)vector))), ((void**)(*((int*)(((int)vector) + 4)))), block);
            if ((*((int*)vector) != 0))
            {
                delete(((void*)(*((int*)vector))));
            }
            *((int*)vector) = ((int)(block));
            *((int*)(((int)vector) + 4)) = (((int)(block)) + ((int)((size * 4u))));
            *((int*)(((int)vector) + 8)) = (((int)(block)) + ((int)((newCapacity * 4u))));
        }
    }
    /// <summary>
    /// Allocates _Count uninitialised pointer slots.
    /// </summary>
    internal static unsafe void** HandleAllocate(uint _Count, void** __unnamed001) {
        return ((void**)(@new((_Count * 4u))));
    }
    /// <summary>
    /// Fills the model's unit data from the document. The unit system goes to model+856, and for
    /// each of four unit types the display unit's integer code and its enum name go into 132-byte
    /// records of units. These are the records WriteUnitProps and ReadUnitProps move.
    /// </summary>
    internal static unsafe void ReadDisplayUnits(Prop_Model_Revit* model, Autodesk.Revit.DB.Document document, Unitsys_Props_Base* units) {
        // The order here fixes which record holds which type: length at index 0, then mass, HVAC
        // temperature and HVAC pressure.
        Autodesk.Revit.DB.UnitType[] unitTypes = new Autodesk.Revit.DB.UnitType[] { Autodesk.Revit.DB.UnitType.UT_Length, Autodesk.Revit.DB.UnitType.UT_Mass,
            Autodesk.Revit.DB.UnitType.UT_HVAC_Temperature, Autodesk.Revit.DB.UnitType.UT_HVAC_Pressure };
        // The document's Units object supplies the format options read for each type below.
        Autodesk.Revit.DB.Units documentUnits = document.GetUnits();
        *((int*)(((int)model) + 856)) = ((int)(document.DisplayUnitSystem));
        // Exactly four records, matching the four code-and-text pairs WriteUnitProps writes.
        for (int index = 0; (index < 4); index = (index + 1))
        {
            Autodesk.Revit.DB.DisplayUnitType displayUnit = documentUnits.GetFormatOptions(unitTypes[index]).DisplayUnits;
            string name = displayUnit.ToString();
            // Record i's text starts at units + 8 + 132·i and its code at units + 4 + 132·i; for i
            // = 1 those are 140 and 136.
            char* text = ((char*)(((int)units) + 8 + (index * 132)));
            int length = 0;
            *((int*)(((int)units) + 4 + (index * 132))) = ((int)(displayUnit));
            // At most 63 characters are copied, leaving room for the terminator in the 64-unit
            // (128-byte) field; a 70-character name keeps its first 63.
            for (; ((length < name.Length) && (length < 63)); length = (length + 1))
            {
                *(text + length) = name[length];
            }
            *(text + length) = '\0';
        }
    }
    /// <summary>
    /// Clears all 976 bytes of a new model record, stores id at offset 8 and builds an empty part
    /// vector at offset 936. GetPartList and the ATT_MODEL_ID query rely on those two offsets.
    /// </summary>
    internal static unsafe Prop_Model_Base* ModelPropsConstruct(Prop_Model_Base* model, int id) {
        int offset;
        offset = 0;
        // Zeroes one 4-byte word at a time: 244 words cover 976 bytes.
        do {
            *((int*)(((int)model) + offset)) = 0;
            offset = (offset + 4);
        } while ((offset < 976));
        *((int*)(((int)model) + 8)) = id;
        // The vector's three words are already zero after the loop; this call sets them up through
        // the vector's own constructor.
        PartVectorConstruct(((std.PartVector*)(((int)model) + 936)));
        return model;
    }
    /// <summary>
    /// Empties the vector by moving its used end back to its start; the block and its capacity are
    /// kept.
    /// </summary>
    internal static unsafe void MaterialVectorClear(std.MaterialVector* materials) {
        *((int*)(((int)materials) + 4)) = *((int*)materials);
    }
    /// <summary>
    /// A body counts as valid exactly when its pointer is non-null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBodyValid(Topo_Body_Base* body) {
        return (body != null);
    }
    /// <summary>
    /// Converts a failure code into a managed exception through Marshal.ThrowExceptionForHR.
    /// </summary>
    internal static void AtlThrow(int hr) {
        System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr);
    }
    /// <summary>
    /// Registered in the per-process exit list by RegisterReleaseFactories; it does nothing when
    /// run.
    /// </summary>
    internal static void ReleaseFactoriesCleanup() {
    }
    /// <summary>
    /// Registered by RegisterTagGroupCleanup; its body is empty.
    /// </summary>
    internal static void TagGroupCleanup() {
    }
    /// <summary>
    /// Registered by RegisterPartCleanup; its body is empty.
    /// </summary>
    internal static void PartCleanup() {
    }
    /// <summary>
    /// Set once per process after the per-process exit list and its three cleanup callbacks are
    /// registered; NeedsNativeInitialization and UninitializeDefaultDomainIfNeeded read it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedPerProcess;
    /// <summary>
    /// Set after the per-domain exit list is created; IsInitializedPerAppDomain reports it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedPerAppDomain;
    /// <summary>
    /// Read by UninitializeDefaultDomainIfNeeded and cleared by UninitializeDefaultDomain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedNative;
    /// <summary>
    /// When set, UninitializeDefaultDomain calls _cexit and then clears it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedNativeCrt;
    /// <summary>
    /// Number of domains that have begun loading this module. LanguageSupportInitialize increments
    /// it; DomainUnload and Cleanup decrement it, and the one that reaches 0 tears down process
    /// state.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appDomainCount;
    /// <summary>
    /// Capacity in slots of the per-process exit list; _initatexit_m sets it to 32.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_m;
    /// <summary>
    /// The encoded start and fill end of the per-process callback block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_m;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_m;
    /// <summary>
    /// Starts at uint.MaxValue, which IsInDllMain reads as not inside DllMain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;
    /// <summary>
    /// Starts at uint.MaxValue, which IsInVcclrit reads as not set.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    /// <summary>
    /// UninitializeDefaultDomain sets this back to __uninitialized after _cexit.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// Pins the three per-process exit-list fields and hands their addresses to _atexit_helper, so
    /// the helper updates the real fields. Returns 0 when func was stored and -1 otherwise.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe int _atexit_m(delegate*<void> func) {
        // The fixed statements provide the field addresses for the duration of the helper call.
        fixed (uint* listSize = &__exit_list_size_m)
        fixed (delegate*<void>** endSlot = &__onexitend_m)
        fixed (delegate*<void>** beginSlot = &__onexitbegin_m)
        {
            return _atexit_helper(func, listSize, endSlot, beginSlot);
        }
    }
    /// <summary>
    /// Runs every stored callback, last added first, frees the block and leaves both pointers set
    /// to the encoded form of null. An empty list (size 0) returns at once and leaves the pointers
    /// as they are.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void _exit_list_helper(uint __exit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        delegate*<void>* end;
        delegate*<void>* begin;
        delegate*<void> callback;
        // A capacity of 0 means the list was never set up.
        if ((__exit_list_size == 0u))
        {
            return;
        }
        // The block and its fill end are decoded before walking.
        begin = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitbegin_e)))));
        end = ((delegate*<void>*)(DecodePointer(*((void**)(__ponexitend_e)))));
        // If either pointer is null, no callbacks run and nothing is freed, but both are still
        // reset below.
        if ((begin != null) && (end != null))
        {
            // Walking from the end backwards runs callbacks in reverse order of registration: if A
            // and then B were added, B runs before A.
            while ((((uint)(end)) > ((uint)(begin))))
            {
                end = ((delegate*<void>*)(((int)(end)) - 4));
                // Each slot is zeroed before its callback runs, so no slot is ever called twice,
                // even if the walk is repeated.
                callback = ((delegate*<void>)(((void*)(*((int*)(end))))));
                *((int*)(end)) = 0;
                if ((callback != null))
                {
                    callback();
                }
            }
            // The block came from Marshal.AllocHGlobal or ReAllocHGlobal, so FreeHGlobal is the
            // matching release.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(((void*)(begin))));
        }
        *((void**)(__ponexitbegin_e)) = EncodePointer(null);
        *((void**)(__ponexitend_e)) = *((void**)(__ponexitbegin_e));
    }
    /// <summary>
    /// Pins the per-domain exit-list fields and runs that list through _exit_list_helper.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void _app_exit_callback() {
        fixed (delegate*<void>** endSlot = &__onexitend_app_domain)
        fixed (delegate*<void>** beginSlot = &__onexitbegin_app_domain)
        {
            _exit_list_helper(__exit_list_size_app_domain, endSlot, beginSlot);
        }
    }
    /// <summary>
    /// Pins the per-process exit-list fields and runs that list through _exit_list_helper.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void _exit_callback() {
        fixed (delegate*<void>** endSlot = &__onexitend_m)
        fixed (delegate*<void>** beginSlot = &__onexitbegin_m)
        {
            _exit_list_helper(__exit_list_size_m, endSlot, beginSlot);
        }
    }
    /// <summary>
    /// Always true, so per-process setup runs on the first load in the default domain.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcessInitialization() {
        return true;
    }
    /// <summary>
    /// Always false, so the native clause in NeedsNativeInitialization never applies.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativeInitialization() {
        return false;
    }
    /// <summary>
    /// Calls DefaultDomainCallback only while NeedsNativeInitialization reports true, which here
    /// means before initializedPerProcess is set.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeNative() {
        if (NeedsNativeInitialization())
        {
            DefaultDomainCallback(null);
        }
    }
    /// <summary>
    /// Runs process-level teardown only if per-process or native setup happened; a second call
    /// finds both flags cleared and does nothing.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void UninitializeDefaultDomainIfNeeded() {
        if (initializedPerProcess || initializedNative)
        {
            UninitializeDefaultDomain(null);
        }
    }
    /// <summary>
    /// Runs one-time process setup when in the default domain, then per-domain setup in every
    /// domain. Each stage first stores its own failure message, so a ModuleLoadException names the
    /// stage that failed.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeProcessAndDomain(CrtImplementationDetails.LanguageSupport* languageSupport) {
        // Process-wide setup happens only in the default domain; other domains go straight to the
        // per-domain steps.
        if (System.AppDomain.CurrentDomain.IsDefaultAppDomain())
        {
            InitializeDefaultAppDomain(languageSupport);
            // Guarded by initializedPerProcess, so a second pass in the default domain does not
            // create the list or register the callbacks again.
            if (HasPerProcessInitialization() && !initializedPerProcess)
            {
                GcRootSetTarget(((GcRoot*)(languageSupport)), "The C++ module failed to load during process initialization.\n");
                // The per-process list must exist before the three Register calls below append to
                // it.
                _initatexit_m();
                RegisterReleaseFactories();
                RegisterTagGroupCleanup();
                RegisterPartCleanup();
                initializedPerProcess = true;
            }
        }
        // Message used if a per-domain step throws.
        GcRootSetTarget(((GcRoot*)(languageSupport)), "The C++ module failed to load during appdomain initialization.\n");
        initializationState = CrtImplementationDetails.Progress.State.Started;
        // Creates the block that DomainUnload later drains through _app_exit_callback.
        _initatexit_app_domain();
        initializedPerAppDomain = true;
        initializationState = CrtImplementationDetails.Progress.State.Completed;
        // Set only after the exit list and flags are in place, so DomainUnload never runs against
        // a partly set-up domain.
        domainInitialized = 1;
        // The unload handler is registered last; a failure before this point is handled through
        // Cleanup instead.
        InitializeUninitializer(languageSupport);
    }
    /// <summary>
    /// Allocates a GCHandle to value and stores its raw pointer in lockHandle.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void SetLockHandle(object value) {
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }
    /// <summary>
    /// Returns the lock object behind lockHandle, or null when no handle exists.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe object GetLockObject() {
        if ((lockHandle == null))
        {
            return null;
        }
        return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(lockHandle)).Target;
    }
    /// <summary>
    /// Frees the handle and nulls lockHandle; with no handle it does nothing, so repeated calls do
    /// no harm.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void FreeLockHandle() {
        if ((lockHandle != null))
        {
            System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(lockHandle)).Free();
            lockHandle = null;
        }
    }
}
