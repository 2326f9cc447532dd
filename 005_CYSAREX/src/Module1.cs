/*
 * Gives the partial class Module1 static state and native entry points, and no managed method
 * bodies. The fields hold progress markers, an integer state, an untyped native pointer, and a
 * begin/end/size description of a list of parameterless function pointers. Each extern member
 * carries SuppressUnmanagedCodeSecurity, so the runtime skips its per-call security stack walk.
 * Most members bind through DllImport to KERNEL32, SHLWAPI, the C and C++ runtime libraries, or
 * the libts, MediaConverter, HeicConverter and RegisterManager libraries. Arguments are raw
 * pointers, so the caller owns every buffer and native object and must keep it valid and large
 * enough for the whole call.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.ConstrainedExecution;

internal partial class Module1 {
  /// <summary>
  /// FixedAddressValueType keeps each of these static value-type fields at one address for its
  /// whole lifetime, so native code can hold a pointer to it without the garbage collector moving
  /// it.
  /// </summary>
  [FixedAddressValueType]
  internal  static  CrtImplementationDetails.Progress progress1;

  [FixedAddressValueType]
  internal  static  int progressValue1;

  [FixedAddressValueType]
  internal  static  CrtImplementationDetails.Progress progress2;

  [FixedAddressValueType]
  internal  static  int progressValue2;

  [FixedAddressValueType]
  internal  static  CrtImplementationDetails.Progress progress3;

  [FixedAddressValueType]
  internal  static  bool progressFlag;

  [FixedAddressValueType]
  internal  static  CrtImplementationDetails.Progress progress4;

  /// <summary>
  /// This field and __onexitbegin_app_domain are the end and start of a range, and
  /// __exit_list_size_app_domain is a size that goes with them. The double pointer type means each
  /// entry in the range is a pointer to a parameterless function taking no managed arguments.
  /// </summary>
  [FixedAddressValueType]
  internal  static unsafe delegate*<void> * __onexitend_app_domain;

  [FixedAddressValueType]
  internal  static unsafe void* nativeHandle;

  [FixedAddressValueType]
  internal  static  int nativeState;

  [FixedAddressValueType]
  internal  static  uint __exit_list_size_app_domain;

  [FixedAddressValueType]
  internal  static unsafe delegate*<void> * __onexitbegin_app_domain;

  /// <summary>
  /// DecodePointer reverses EncodePointer within the same process, so a value must go through
  /// EncodePointer before it can be decoded. The ReliabilityContract declares that both calls
  /// succeed without corrupting state, which lets them run inside constrained execution regions.
  /// </summary>
  [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
  public extern static unsafe void* DecodePointer(void* _Ptr);

  [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
  public extern static unsafe void* EncodePointer(void* _Ptr);

  /// <summary>
  /// ThisCall passes p0 as the C++ this pointer, so p0 must point at a live CColumn. SetLastError
  /// makes the marshaller save the thread's Win32 error after the call, and
  /// Marshal.GetLastWin32Error reads it back.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void DestroyColumn(libts.core.CColumn* p0);

  /// <summary>
  /// p0 is the object the call acts on, and p1 is the other column. The return value has the same
  /// pointer type as the receiver.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe libts.core.CColumn* CopyColumn(libts.core.CColumn* p0, libts.core.CColumn* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void _invalid_parameter_noinfo_noreturn();

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static int __CxxQueryExceptionSize();

  /// <summary>
  /// This one is StdCall while the neighbouring runtime imports are Cdecl. p0 is the object being
  /// thrown, and p1 describes its type to the C++ exception machinery.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int __CxxDetectRethrow(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void __ExceptionPtrDestroy(void* p0);

  /// <summary>
  /// This overload pair and the other externs without DllImport name no library, entry point or
  /// calling convention here. The two delete overloads differ only by the trailing uint.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void delete(void* p0, uint p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void delete(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void RaiseErrorA(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void RaiseErrorB(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void RaiseErrorC();

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void __ExceptionPtrCopy(void* p0, void* p1);

  /// <summary>
  /// The @ prefix lets the C# keyword new be used as a method name.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* @new(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

  /// <summary>
  /// memcpy has undefined results when source and destination overlap, while memmove copies
  /// correctly across overlap. In both, the byte count is a uint, so no single call can move more
  /// than uint.MaxValue bytes.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* memcpy(void* p0, void* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* memmove(void* p0, void* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void ReleaseBlock(void* p0, uint p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void __std_exception_destroy(__std_exception_data* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe double atof(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe std.String* AppendToStream(std.String* p0, std.mi* p1, uint p2);

  /// <summary>
  /// wcslen counts UTF-16 characters before the terminator, not bytes. For "abc" it returns 3,
  /// while the buffer holds 8 bytes including the terminator.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint wcslen(char* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* GetProcessHeap();

  /// <summary>
  /// HeapAlloc returns null on failure unless p1 asks for exceptions. A block it returns must be
  /// released with HeapFree on the same heap handle, such as the one from GetProcessHeap, and never
  /// with free or delete.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* HeapAlloc(void* p0, uint p1, uint p2);

  /// <summary>
  /// lstrcpyA copies until the source terminator with no bound. The destination therefore needs
  /// strlen(source)+1 bytes; copying "abc" needs 4.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

  /// <summary>
  /// HeapFree returns nonzero on success and zero on failure, with the reason kept as the last
  /// Win32 error.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int HeapFree(void* p0, uint p1, void* p2);

  /// <summary>
  /// p0 is a pointer to a context pointer, so the call writes the new context through it. The
  /// resulting context is the first argument that CloseBackupEditor, CommitBackupEditor and
  /// SetBackupFile take. Each of these except CloseBackupEditor returns a uint status.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint OpenBackupEditor(libts.service.ios.BackupEditorContext** p0, char* p1, int p2);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void CloseBackupEditor(libts.service.ios.BackupEditorContext* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint CommitBackupEditor(libts.service.ios.BackupEditorContext* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint SetBackupFile(libts.service.ios.BackupEditorContext* p0, sbyte* p1, sbyte* p2, char* p3, libts.service.ios._BackupFileType p4);

  /// <summary>
  /// Like the other ThisCall imports, p0 is the storage the call works on, and the result has the
  /// same pointer type as p0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe libts.core.TSGuardLock* ConstructGuardLock(libts.core.TSGuardLock* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void DestroyGuardLock(libts.core.TSGuardLock* p0);

  /// <summary>
  /// p0 is the guard being set up, passed as this, and p1 is a separate TSGuardLock it is given.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe libts.core.TSGuard* ConstructGuard(libts.core.TSGuard* p0, libts.core.TSGuardLock* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void DestroyGuard(libts.core.TSGuard* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* AllocateArray(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe sbyte* StringOperation(sbyte* p0, sbyte* p1);

  /// <summary>
  /// strlen counts bytes before the terminator, so a multibyte-encoded string can be longer in
  /// bytes than in characters.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint strlen(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void ReleaseBlock(void* p0);

  /// <summary>
  /// Only the low byte of p1 is written to each position. Passing 0x141 fills the block with 0x41.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* memset(void* p0, int p1, uint p2);

  /// <summary>
  /// atoi stops at the first non-digit after an optional sign and leading whitespace. "42abc" gives
  /// 42, and "abc" gives 0, which cannot be told apart from a real zero.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int atoi(sbyte* p0);

  /// <summary>
  /// char in C# is a UTF-16 code unit, so p0 and p1 here are wide, null-terminated strings. The int
  /// p2 is passed through unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("HeicConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int heif2jpg(char* p0, char* p1, int p2);

  /// <summary>
  /// p1 is reserved by Windows and must be null. A null result means the load failed, and the
  /// reason is in the saved last error.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe HINSTANCE__* LoadLibraryExW(char* p0, void* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int SetCurrentDirectoryW(char* p0);

  /// <summary>
  /// If p0 is too small, the return value is the size needed including the terminator, and the
  /// buffer is not filled. For example, a 301-character path with a 260-character buffer returns
  /// 302. On success, the return value excludes the terminator.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint GetCurrentDirectoryW(uint p0, char* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static uint GetLastError();

  /// <summary>
  /// p1 is the whole destination capacity in characters, terminator included. A 10-character buffer
  /// holding "abc" can take at most 6 more characters. A nonzero return means the append did not
  /// happen.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int wcscat_s(char* p0, uint p1, char* p2);

  /// <summary>
  /// A null p0 means the current process's executable. A return value equal to p2 signals that the
  /// path was cut short to fit.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int RunWithPathA(char* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int RunWithPathB(char* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static int stopconver();

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int CurCMDinit(char* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int audio2m4r(sbyte* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static int getcurprocess();

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int HEVC2H264(sbyte* p0, sbyte* p1, double p2);

  /// <summary>
  /// Info_Create is the only member of the Info_ group that returns an untyped pointer. Every other
  /// member takes one as its first argument.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe ulong Info_GetDuration(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe sbyte* Info_GetMetaData(void* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* Info_Create(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint Info_Close(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe sbyte* Info_GetVideoName(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe uint Info_Open(void* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MediaConverter.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void Info_Release(void* p0);

  /// <summary>
  /// Memory from malloc must be returned with free, not with HeapFree, delete or ReleaseBlock. Like
  /// the other C runtime size arguments, p0 is a uint.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* malloc(uint p0);

  /// <summary>
  /// StrToIntA parses a leading decimal number with an optional sign. "12abc" gives 12, and text
  /// with no leading digits gives 0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("SHLWAPI.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int StrToIntA(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void free(void* p0);

  /// <summary>
  /// For a pointer cast, a null result means the object is not of the target type. A nonzero p4
  /// instead asks for reference semantics, where a failed cast raises a C++ exception rather than
  /// returning null.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

  /// <summary>
  /// Returns a pointer to an IRegisterManager. The method takes no arguments, so each call asks the
  /// library again for that object.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("RegisterManager.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe IRegisterManager* GetRegisterObj();

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe libts.service.ios.TSSystemFactory* GetSystemFactory();

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int FillPathBuffer(char* p0, uint p1);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("libts.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void ShutdownNative();

  /// <summary>
  /// Passing -1 as p3 treats the input as null-terminated and counts the terminator. Passing 0 as
  /// p5 returns the byte size needed without writing anything. A caller can first call with p5 = 0
  /// to learn the size, for example 6 for "hello" with its terminator, and then call again with a
  /// buffer that large.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void terminate();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe void* _getFiberPtrId();

  /// <summary>
  /// _cexit runs the registered exit handlers and flushes C runtime streams, then returns to its
  /// caller instead of ending the process.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void _cexit();

  /// <summary>
  /// The argument is in milliseconds; 0 gives up the rest of the current time slice without a fixed
  /// wait.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void Sleep(uint p0);

  /// <summary>
  /// abort ends the process at once without running the exit handlers that _cexit would run.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static void abort();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
  internal extern static void __security_init_cookie();

  /// <summary>
  /// The int result is a structured exception filter disposition, decided from the exception record
  /// and context reached through p0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged), DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
  internal extern static unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
}
