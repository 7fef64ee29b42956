/*
 * Collects the native runtime bindings and the small pointer-based methods of a PDF object,
 * stream, colour-space, function, shading, action and output-device model. A PDF object keeps an
 * int type tag in its first four bytes; the Init methods write that tag, the Is methods test it,
 * and CheckType maps an argument kind to a set of accepted tags. Each Copy method allocates a
 * fixed byte count, constructs into it, and deletes the block only if construction throws. Colour
 * components are 16.16 fixed point, with 65536 standing for 1.0. The file also holds GF(2^8) and
 * MD5 round helpers, integer exponentiation, and block comparers for sorting, and none of the
 * methods shares state beyond what their pointers reach.
 */
using ralnorio;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Each extern here has no body and is marked MethodImplOptions.Unmanaged, so its code is
	/// native and linked into the image. SuppressUnmanagedCodeSecurity skips the runtime's
	/// unmanaged-code permission stack walk on every call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void NativeExit(int code);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void SeedRandom(uint seed);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void InitializeNative();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void TerminateNative();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void AbortNative();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int Run(NativeArguments* arguments);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int NextRandom();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int RegisterAtExit(void* handler);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void InitializeBlock(void* block, int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int Invoke(void* target, void* argument, int flags, void* context);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int InitializeTable(void* first, void* last);

	/// <summary>
	/// Blocks from Allocate are released with Delete, as the Copy and Destroy methods below do.
	/// They are not released with FreeMemory, which pairs with AllocateMemory and Reallocate.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* Allocate(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void ThrowNative(void* exception, ThrowInfo* info);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void Delete(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void DeleteArray(void* block);

	/// <summary>
	/// AllocateArray pairs with DeleteArray, just as Allocate pairs with Delete.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* AllocateArray(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong FormatTime(sbyte* buffer, ulong size, sbyte* format, NativeTime* time);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern long MakeTime(NativeTime* time);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern double ParseDouble(sbyte* text);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int ReadChar(NativeFile* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void InitializeLock(NativeLock* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void EnterLock(NativeLock* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern NativeFile* OpenFile(sbyte* path, sbyte* mode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern sbyte* CopyString(sbyte* destination, sbyte* source);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern sbyte* CopyStringCount(sbyte* destination, sbyte* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void LeaveLock(NativeLock* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int CloseFile(NativeFile* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void DeleteLock(NativeLock* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int ParseInteger(sbyte* text);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int WriteFormatted(NativeFile* file, sbyte* format, sbyte* argument);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int FlushFile(NativeFile* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern NativeFile* OpenTemporaryFile();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int SeekFile(NativeFile* file, int offset, int origin);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int GetFilePosition(NativeFile* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong ReadFile(void* buffer, ulong size, ulong count, NativeFile* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong ToMultiByte(sbyte* destination, char* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int WriteChar(int value, NativeFile* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong ToWideChar(char* destination, sbyte* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern uint GetFullPath(char* path, uint size, char* buffer, char** filePart);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern sbyte* FindChar(sbyte* text, int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int CompareStringsCount(sbyte* first, sbyte* second, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int GetLastNativeError();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int IsSpaceChar(int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int IsDigitChar(int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int IsAlphaChar(int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern sbyte* AppendString(sbyte* destination, sbyte* source);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int ToUpperChar(int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int ToLowerChar(int value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong SpanString(sbyte* text, sbyte* characters);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* CopyMemory(void* destination, void* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* Reallocate(void* block, ulong size);

	/// <summary>
	/// Memory from AllocateMemory or Reallocate goes back through FreeMemory, as Destroy(ឰ*) and
	/// FreeIfNotNull show.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* AllocateMemory(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void FreeMemory(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong WriteFile(void* buffer, ulong size, ulong count, NativeFile* file);

	/// <summary>
	/// PreserveSig keeps the native signature as declared, so the returned NativeString pointer
	/// comes back unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern NativeString* Concatenate(NativeString* text, sbyte* first, sbyte* second);

	/// <summary>
	/// Writes tag 13 into the first four bytes and leaves every other byte as it was. It returns
	/// the same pointer so a call can be nested in an expression.
	/// </summary>
	internal unsafe static PdfObject* InitNone(PdfObject* obj)
	{
		*(int*)obj = 13;
		return obj;
	}

	/// <summary>
	/// Tag 5 is the value IsNull tests for, so an object set up here answers 1 to IsNull.
	/// </summary>
	internal unsafe static PdfObject* InitNull(PdfObject* obj)
	{
		*(int*)obj = 5;
		return obj;
	}

	/// <summary>
	/// Always runs TearDown first. It then deletes the block only when bit 0 of flags is set, so
	/// flags 1 tears down and frees, while flags 0 only tears down. The returned pointer is
	/// dangling whenever bit 0 was set.
	/// </summary>
	internal unsafe static void* Destroy(o* self, uint flags)
	{
		TearDown(self);
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	/// <summary>
	/// Same two-step pattern as the overload above: tear down, then Delete only when bit 0 of flags
	/// is set.
	/// </summary>
	internal unsafe static void* Destroy(bc* self, uint flags)
	{
		TearDown(self);
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	/// <summary>
	/// The length is stored as an int at offset 0 of the string layout.
	/// </summary>
	internal unsafe static int GetLength(NativeString* text)
	{
		return *(int*)text;
	}

	/// <summary>
	/// Tag 3 marks the string kind.
	/// </summary>
	internal unsafe static int IsString(PdfObject* obj)
	{
		return (*(int*)obj == 3) ? 1 : 0;
	}

	/// <summary>
	/// Tag 7 marks the dictionary kind. CheckType's I7 case accepts this tag or the name tag 4.
	/// </summary>
	internal unsafe static int IsDict(PdfObject* obj)
	{
		return (*(int*)obj == 7) ? 1 : 0;
	}

	/// <summary>
	/// The first eight bytes of a ByteBuffer hold its data pointer, so the result is only as valid
	/// as that stored pointer.
	/// </summary>
	internal unsafe static byte* GetBuffer(ByteBuffer* self)
	{
		return (byte*)(*(long*)self);
	}

	internal unsafe static int IsInt(PdfObject* obj)
	{
		return (*(int*)obj == 1) ? 1 : 0;
	}

	/// <summary>
	/// Accepts tag 1, the one IsInt tests, or tag 2. Both tags pass, so integer and non-integer
	/// numeric objects are treated alike here.
	/// </summary>
	internal unsafe static int IsNumber(PdfObject* obj)
	{
		return (*(int*)obj == 1 || *(int*)obj == 2) ? 1 : 0;
	}

	internal unsafe static int IsName(PdfObject* obj)
	{
		return (*(int*)obj == 4) ? 1 : 0;
	}

	internal unsafe static int IsNull(PdfObject* obj)
	{
		return (*(int*)obj == 5) ? 1 : 0;
	}

	internal unsafe static int IsArray(PdfObject* obj)
	{
		return (*(int*)obj == 6) ? 1 : 0;
	}

	/// <summary>
	/// Reinterprets the first int as the enum ឦ without any range check, so a tag outside the
	/// declared members is returned as is.
	/// </summary>
	internal unsafe static ឦ GetKind(ឱ* self)
	{
		return (ឦ)(*(int*)self);
	}

	/// <summary>
	/// Offset 0 holds a block owned by this object, released with FreeMemory rather than Delete. A
	/// zero pointer is skipped. The object itself is deleted only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* Destroy(ឰ* self, uint flags)
	{
		if (*(long*)self != 0)
		{
			FreeMemory((void*)(*(long*)self));
		}
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	/// <summary>
	/// Tag 8 marks the stream kind.
	/// </summary>
	internal unsafe static int IsStream(PdfObject* obj)
	{
		return (*(int*)obj == 8) ? 1 : 0;
	}

	/// <summary>
	/// Both this wrapper and CloseFileHandler take void* so they fit an untyped callback slot, and
	/// they forward the pointer to CloseFile unchanged.
	/// </summary>
	internal unsafe static int CloseFileCallback(void* file)
	{
		return CloseFile((NativeFile*)file);
	}

	internal unsafe static int CloseFileHandler(void* file)
	{
		return CloseFile((NativeFile*)file);
	}

	/// <summary>
	/// Always reports position 0, whatever state the stream is in.
	/// </summary>
	internal unsafe static int GetPosition(PdfStream* self)
	{
		return 0;
	}

	/// <summary>
	/// Writes neither output, so the caller's values for bitsPerComponent and colorSpaceMode are
	/// left exactly as they were passed in.
	/// </summary>
	internal unsafe static void GetImageParams(PdfStream* self, int* bitsPerComponent, ImageColorSpaceMode* colorSpaceMode)
	{
	}

	internal unsafe static StreamKind GetStreamKind(cr* self)
	{
		return StreamKind.Weird;
	}

	/// <summary>
	/// Only reinterprets the pointer. This relies on the layout of cr beginning with a PdfStream,
	/// so no offset adjustment is needed.
	/// </summary>
	internal unsafe static PdfStream* AsStream(cr* self)
	{
		return (PdfStream*)self;
	}

	/// <summary>
	/// Multiplies by 9 in GF(2^8) as 8·x + x. Each doubling shifts left, and when the top bit was
	/// set it XORs with 27 (0x1B) to reduce. For example, 0x80 doubles to 0x1B, then 0x36, then
	/// 0x6C, and 0x6C ^ 0x80 gives 0xEC.
	/// </summary>
	internal static byte MultiplyBy9(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(value ^ times8);
	}

	/// <summary>
	/// Multiplies by 11 as 8·x + 2·x + x, using the same reduced doublings as MultiplyBy9.
	/// </summary>
	internal static byte MultiplyBy11(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(times2 ^ value ^ times8);
	}

	/// <summary>
	/// Multiplies by 13 as 8·x + 4·x + x in GF(2^8).
	/// </summary>
	internal static byte MultiplyBy13(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(times4 ^ value ^ times8);
	}

	/// <summary>
	/// Multiplies by 14 as 8·x + 4·x + 2·x. Unlike 9, 11 and 13, the plain value is left out of the
	/// sum.
	/// </summary>
	internal static byte MultiplyBy14(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(times4 ^ times2 ^ times8);
	}

	/// <summary>
	/// MD5 round step using F = (b &amp; c) | (~b &amp; d). The sum wraps mod 2^32, is rotated left
	/// by shift, and then b is added. When shift is 0, C# masks the right-shift count 32 down to 0,
	/// so the OR gives sum back, which is still the correct rotation.
	/// </summary>
	internal static uint Md5RoundF(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint sum = (~b & d | b & c) + a + word + constant;
		return ((sum >> (int)(32 - shift)) | (sum << (int)shift)) + b;
	}

	/// <summary>
	/// MD5 step using G = (b &amp; d) | (c &amp; ~d), with the same wrap, rotate and add-b as
	/// Md5RoundF.
	/// </summary>
	internal static uint Md5RoundG(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint sum = (~d & c | b & d) + a + word + constant;
		return ((sum >> (int)(32u - shift)) | (sum << (int)shift)) + b;
	}

	/// <summary>
	/// MD5 step using H = b ^ c ^ d.
	/// </summary>
	internal static uint Md5RoundH(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint sum = (b ^ c ^ d) + a + word + constant;
		return ((sum >> (int)(32u - shift)) | (sum << (int)shift)) + b;
	}

	/// <summary>
	/// MD5 step using I = c ^ (b | ~d).
	/// </summary>
	internal static uint Md5RoundI(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint sum = ((~d | b) ^ c) + a + word + constant;
		return ((sum >> (int)(32u - shift)) | (sum << (int)shift)) + b;
	}

	/// <summary>
	/// These copy helpers allocate a fixed-size block, construct into it, and return null if the
	/// allocation failed. The constructed flag is set only after construction completes, so the
	/// finally block deletes the memory only when the constructor throws.
	/// </summary>
	internal unsafe static Function* Copy(z* self)
	{
		// Stays false only while Construct is running. If Construct throws, the finally block sees
		// false and returns the raw block with Delete before the exception propagates.
		bool constructed = false;
		// This size must match the size of the z layout that Construct initialises.
		z* ptr = (z*)Allocate(1048uL);
		z* result = null;
		try
		{
			if (ptr != null)
			{
				// Construct is given only the new block and never reads self, so the result is a
				// freshly initialised instance rather than a field copy of self.
				result = Construct(ptr);
				constructed = true;
			}
			else
			{
				// When allocation fails, the flag is still set so the finally block does not call
				// Delete on a null pointer, and null is returned.
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		// The cast to Function* assumes the z layout starts with the Function base, so the pointer
		// value is unchanged.
		return (Function*)result;
	}

	/// <summary>
	/// Returns -1 for every instance of this type, whatever its contents.
	/// </summary>
	internal unsafe static int GetInputSize(z* self)
	{
		return -1;
	}

	/// <summary>
	/// The type numbers returned here are fixed per type: ᝀ gives 0, z gives 1, ae gives 2, ᝅ gives
	/// 3 and ᝍ gives 4.
	/// </summary>
	internal unsafe static int GetTypeNumber(z* self)
	{
		return 1;
	}

	internal unsafe static Function* Copy(ᝀ* self)
	{
		bool constructed = false;
		// The 2616-byte request must match the size of the ᝀ layout that CopyConstruct fills.
		ᝀ* ptr = (ᝀ*)Allocate(2616uL);
		ᝀ* result = null;
		try
		{
			if (ptr != null)
			{
				// Unlike Copy(z*), this one copy-constructs from self into the new block.
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Function*)result;
	}

	internal unsafe static int GetTypeNumber(ᝀ* self)
	{
		return 0;
	}

	internal unsafe static int GetTypeNumber(ae* self)
	{
		return 2;
	}

	internal unsafe static Function* Copy(ᝅ* self)
	{
		bool constructed = false;
		// The 1096-byte request must match the ᝅ layout that CopyConstruct fills.
		ᝅ* ptr = (ᝅ*)Allocate(1096uL);
		ᝅ* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Function*)result;
	}

	internal unsafe static int GetTypeNumber(ᝅ* self)
	{
		return 3;
	}

	internal unsafe static Function* Copy(ᝍ* self)
	{
		bool constructed = false;
		// The 1072-byte request must match the ᝍ layout.
		ᝍ* ptr = (ᝍ*)Allocate(1072uL);
		ᝍ* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Function*)result;
	}

	internal unsafe static int GetTypeNumber(ᝍ* self)
	{
		return 4;
	}

	/// <summary>
	/// Tag 0 marks the boolean kind and is also CheckType's I1 case.
	/// </summary>
	internal unsafe static int IsBool(PdfObject* obj)
	{
		return (*(int*)obj == 0) ? 1 : 0;
	}

	/// <summary>
	/// Tests the object's tag against the set of tags allowed for kind. The result is 1 on a match
	/// and 0 otherwise; self is never read.
	/// </summary>
	internal unsafe static int CheckType(Interpreter* self, PdfObject* obj, ArgumentKind kind)
	{
		int result;
		switch (kind)
		{
		case ArgumentKind.I1:
			result = ((*(int*)obj == 0) ? 1 : 0);
			break;
		case ArgumentKind.I2:
			result = ((*(int*)obj == 1) ? 1 : 0);
			break;
		case ArgumentKind.I3:
			result = ((*(int*)obj == 1 || *(int*)obj == 2) ? 1 : 0);
			break;
		case ArgumentKind.I4:
			result = ((*(int*)obj == 3) ? 1 : 0);
			break;
		case ArgumentKind.I5:
			result = ((*(int*)obj == 4) ? 1 : 0);
			break;
		case ArgumentKind.I6:
			result = ((*(int*)obj == 6) ? 1 : 0);
			break;
		case ArgumentKind.I7:
			// I7 accepts a dictionary tag 7 or a name tag 4.
			result = ((*(int*)obj == 7 || *(int*)obj == 4) ? 1 : 0);
			break;
		case ArgumentKind.I8:
			// I8 accepts either numeric tag, 1 or 2, or the name tag 4.
			result = ((*(int*)obj == 1 || *(int*)obj == 2 || *(int*)obj == 4) ? 1 : 0);
			break;
		// I9 accepts no tag at all, so it behaves exactly like an unknown kind.
		case ArgumentKind.I9:
			result = 0;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	/// <summary>
	/// Ignores both the arguments and their count, and only pushes the interpreter's state through
	/// SaveState.
	/// </summary>
	internal unsafe static void SaveOperator(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
		SaveState(self);
	}

	/// <summary>
	/// This and the other SkipOperator methods accept any arguments and do nothing, so the
	/// operators they serve have no effect.
	/// </summary>
	internal unsafe static void SkipOperator1(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
	}

	/// <summary>
	/// Pops the state through RestoreState and ignores the operands.
	/// </summary>
	internal unsafe static void RestoreOperator(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
		RestoreState(self);
	}

	/// <summary>
	/// Tears down, then deletes the block only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* Destroy(y* self, uint flags)
	{
		TearDown(self);
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	internal unsafe static void SkipOperator2(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator3(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator4(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator5(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator6(Interpreter* self, PdfObject* arguments, int argumentCount)
	{
	}

	/// <summary>
	/// These flags are constant per type: HasFeature and HasExtra give 0 for ហ, and HasExtra gives
	/// 1 for វ.
	/// </summary>
	internal unsafe static int HasFeature(ហ* self)
	{
		return 0;
	}

	internal unsafe static int HasExtra(ហ* self)
	{
		return 0;
	}

	internal unsafe static int HasExtra(វ* self)
	{
		return 1;
	}

	/// <summary>
	/// Comparator over two int pointers that returns their difference. For example, 3 and 7 give
	/// -4, which orders 3 first. CompareIntValues has the same body.
	/// </summary>
	internal unsafe static int CompareInts(void* first, void* second)
	{
		return *(int*)first - *(int*)second;
	}

	internal unsafe static int CompareIntValues(void* first, void* second)
	{
		return *(int*)first - *(int*)second;
	}

	/// <summary>
	/// Forwards to IntegerPower, so the exponent is handled by repeated squaring and is never
	/// converted to a double.
	/// </summary>
	internal static double Power(double value, int exponent)
	{
		return IntegerPower(value, exponent);
	}

	/// <summary>
	/// Converts to 16.16 fixed point. The cast truncates toward zero, so 1.5 gives 98304, and
	/// -0.00001 gives -0.65536, which truncates to 0.
	/// </summary>
	internal static int ToFixedPoint(double value)
	{
		return (int)(value * 65536.0);
	}

	/// <summary>
	/// Always returns index 0.
	/// </summary>
	internal unsafe static int GetIndex(u* self)
	{
		return 0;
	}

	/// <summary>
	/// Each colour space below reports a fixed mode and, where one is defined here, a fixed
	/// component count: 1 for gray, Indexed and Separation, 3 for RGB, CalRGB and Lab, 4 for CMYK,
	/// and 0 for Pattern.
	/// </summary>
	internal unsafe static ColorSpaceMode GetMode(DeviceGrayColorSpace* self)
	{
		return ColorSpaceMode.DeviceGray;
	}

	internal unsafe static int GetComponentCount(DeviceGrayColorSpace* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(CalGrayColorSpace* self)
	{
		return ColorSpaceMode.CalGray;
	}

	internal unsafe static int GetComponentCount(CalGrayColorSpace* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(DeviceRgbColorSpace* self)
	{
		return ColorSpaceMode.DeviceRgb;
	}

	internal unsafe static int GetComponentCount(DeviceRgbColorSpace* self)
	{
		return 3;
	}

	internal unsafe static ColorSpaceMode GetMode(CalRgbColorSpace* self)
	{
		return ColorSpaceMode.CalRgb;
	}

	internal unsafe static int GetComponentCount(CalRgbColorSpace* self)
	{
		return 3;
	}

	internal unsafe static ColorSpaceMode GetMode(DeviceCmykColorSpace* self)
	{
		return ColorSpaceMode.DeviceCmyk;
	}

	internal unsafe static int GetComponentCount(DeviceCmykColorSpace* self)
	{
		return 4;
	}

	internal unsafe static ColorSpaceMode GetMode(LabColorSpace* self)
	{
		return ColorSpaceMode.Lab;
	}

	internal unsafe static int GetComponentCount(LabColorSpace* self)
	{
		return 3;
	}

	internal unsafe static ColorSpaceMode GetMode(IccBasedColorSpace* self)
	{
		return ColorSpaceMode.IccBased;
	}

	internal unsafe static ColorSpaceMode GetMode(IndexedColorSpace* self)
	{
		return ColorSpaceMode.Indexed;
	}

	internal unsafe static int GetComponentCount(IndexedColorSpace* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(SeparationColorSpace* self)
	{
		return ColorSpaceMode.Separation;
	}

	internal unsafe static int GetComponentCount(SeparationColorSpace* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(DeviceNColorSpace* self)
	{
		return ColorSpaceMode.DeviceN;
	}

	internal unsafe static ColorSpaceMode GetMode(PatternColorSpace* self)
	{
		return ColorSpaceMode.Pattern;
	}

	/// <summary>
	/// Pattern reports 0 components, so no colour values are read for it.
	/// </summary>
	internal unsafe static int GetComponentCount(PatternColorSpace* self)
	{
		return 0;
	}

	internal unsafe static ᜫ* Copy(ᜫ* self)
	{
		bool constructed = false;
		// Allocates a 40-byte block; this count must match the ᜫ layout.
		ᜫ* ptr = (ᜫ*)Allocate(40uL);
		ᜫ* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return result;
	}

	/// <summary>
	/// Clamps the first component into [0, 65536]. For example, 70000 becomes 65536, -5 becomes 0,
	/// and 32768 passes through unchanged.
	/// </summary>
	internal unsafe static void GetGray(DeviceGrayColorSpace* self, Color* color, int* gray)
	{
		int value = *(int*)color;
		*gray = ((value >= 0) ? ((value <= 65536) ? value : 65536) : 0);
	}

	/// <summary>
	/// Sets only the first component, to 0, which is the low end of the range GetGray clamps to.
	/// </summary>
	internal unsafe static void GetDefaultColor(DeviceGrayColorSpace* self, Color* color)
	{
		*(int*)color = 0;
	}

	/// <summary>
	/// Uses the same clamp as the DeviceGray version.
	/// </summary>
	internal unsafe static void GetGray(CalGrayColorSpace* self, Color* color, int* gray)
	{
		int value = *(int*)color;
		*gray = ((value >= 0) ? ((value <= 65536) ? value : 65536) : 0);
	}

	internal unsafe static void GetDefaultColor(CalGrayColorSpace* self, Color* color)
	{
		*(int*)color = 0;
	}

	internal unsafe static void GetDefaultColor(IndexedColorSpace* self, Color* color)
	{
		*(int*)color = 0;
	}

	/// <summary>
	/// Decode low is 0 and the range is maxPixel, so sample values map to themselves. With 8-bit
	/// indices, for example, maxPixel is 255 and the indices run from 0 to 255.
	/// </summary>
	internal unsafe static void GetDefaultRanges(IndexedColorSpace* self, double* decodeLow, double* decodeRange, int maxPixel)
	{
		*decodeLow = 0.0;
		*decodeRange = maxPixel;
	}

	/// <summary>
	/// 65536 is 1.0 in the 16.16 scale, so the default is the full tint.
	/// </summary>
	internal unsafe static void GetDefaultColor(SeparationColorSpace* self, Color* color)
	{
		*(int*)color = 65536;
	}

	/// <summary>
	/// Always reports gray 0 and never reads color.
	/// </summary>
	internal unsafe static void GetGray(PatternColorSpace* self, Color* color, int* gray)
	{
		*gray = 0;
	}

	/// <summary>
	/// Leaves color untouched.
	/// </summary>
	internal unsafe static void GetDefaultColor(PatternColorSpace* self, Color* color)
	{
	}

	internal unsafe static Shading* Copy(AxialShading* self)
	{
		bool constructed = false;
		// Each shading Copy below requests a fixed size: 544, 520, 536, 496 or 480 bytes. Each
		// size must match its own type's layout.
		AxialShading* ptr = (AxialShading*)Allocate(544uL);
		AxialShading* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Shading*)result;
	}

	internal unsafe static Shading* Copy(RadialShading* self)
	{
		bool constructed = false;
		RadialShading* ptr = (RadialShading*)Allocate(520uL);
		RadialShading* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Shading*)result;
	}

	internal unsafe static Shading* Copy(FunctionShading* self)
	{
		bool constructed = false;
		FunctionShading* ptr = (FunctionShading*)Allocate(536uL);
		FunctionShading* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Shading*)result;
	}

	internal unsafe static Shading* Copy(ᝈ* self)
	{
		bool constructed = false;
		ᝈ* ptr = (ᝈ*)Allocate(496uL);
		ᝈ* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Shading*)result;
	}

	internal unsafe static Shading* Copy(ᝠ* self)
	{
		bool constructed = false;
		ᝠ* ptr = (ᝠ*)Allocate(480uL);
		ᝠ* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return (Shading*)result;
	}

	/// <summary>
	/// Exponentiation by squaring, running in O(log |exponent|) steps. For value 2 and exponent -3,
	/// magnitude is 3. The first bit makes the product 2 and value squares to 4; the second bit
	/// makes the product 8 and the loop ends; the result is then 1/8 = 0.125.
	/// </summary>
	internal static double IntegerPower(double value, int exponent)
	{
		// For int.MinValue the negation wraps back to int.MinValue, but the uint cast still yields
		// 2^31, the correct magnitude.
		uint magnitude = (uint)((exponent >= 0) ? exponent : (-exponent));
		double product = 1.0;
		while (true)
		{
			if ((magnitude & 1) != 0)
			{
				product *= value;
			}
			magnitude >>= 1;
			// The loop stops before squaring value once the bits are used up, which saves one
			// multiplication.
			if (magnitude == 0)
			{
				break;
			}
			value *= value;
		}
		double result;
		if (exponent < 0)
		{
			// A negative exponent takes the reciprocal, so a zero value with a negative exponent
			// gives infinity. An exponent of 0 leaves the product at 1.0.
			result = 1.0 / product;
		}
		else
		{
			result = product;
		}
		return result;
	}

	/// <summary>
	/// These Use methods return 0 for every base device.
	/// </summary>
	internal unsafe static int UseTilingPatternFill(OutputDevice* self)
	{
		return 0;
	}

	internal unsafe static int UseShadedFills(OutputDevice* self)
	{
		return 0;
	}

	internal unsafe static int UseDrawForm(OutputDevice* self)
	{
		return 0;
	}

	/// <summary>
	/// Returns 1, which asks for non-text content to be processed. The TextOutputDevice returns 0
	/// instead, so only text reaches it.
	/// </summary>
	internal unsafe static int NeedNonText(OutputDevice* self)
	{
		return 1;
	}

	/// <summary>
	/// The OutputDevice methods are empty defaults, so every drawing callback is accepted and
	/// ignored.
	/// </summary>
	internal unsafe static void StartPage(OutputDevice* self, int pageNumber, GraphicsState* state)
	{
	}

	internal unsafe static void EndPage(OutputDevice* self)
	{
	}

	internal unsafe static void Finish(OutputDevice* self)
	{
	}

	internal unsafe static void SaveState(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void RestoreState(OutputDevice* self, GraphicsState* state)
	{
	}

	/// <summary>
	/// All six matrix coefficients are accepted and ignored.
	/// </summary>
	internal unsafe static void UpdateMatrix(OutputDevice* self, GraphicsState* state, double a, double b, double c, double d, double e, double f)
	{
	}

	internal unsafe static void UpdateLineDash(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateFlatness(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateLineJoin(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateLineCap(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateMiterLimit(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateLineWidth(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateStrokeAdjust(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateFillColorSpace(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateStrokeColorSpace(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateFillColor(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateStrokeColor(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateBlendMode(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateFillOpacity(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateStrokeOpacity(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateFillOverprint(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateStrokeOverprint(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateOverprintMode(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateTransfer(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateFont(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateTextMatrix(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateCharSpacing(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateRenderMode(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateRise(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateWordSpacing(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateHorizontalScaling(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void UpdateTextShift(OutputDevice* self, GraphicsState* state, double shift)
	{
	}

	internal unsafe static void UpdateTextPosition(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void SaveTextPosition(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void RestoreTextPosition(OutputDevice* self, GraphicsState* state)
	{
	}

	/// <summary>
	/// All tiling parameters are ignored, and nothing is drawn.
	/// </summary>
	internal unsafe static void TilingPatternFill(OutputDevice* self, GraphicsState* state, PdfObject* content, int paintType, Resources* resources, double* matrix, double* boundingBox, int x0, int y0, int x1, double stepX, double stepY)
	{
	}

	/// <summary>
	/// Each shaded-fill hook returns 0 without drawing.
	/// </summary>
	internal unsafe static int AxialShadedFill(OutputDevice* self, GraphicsState* state, AxialShading* shading)
	{
		return 0;
	}

	internal unsafe static int RadialShadedFill(OutputDevice* self, GraphicsState* state, RadialShading* shading)
	{
		return 0;
	}

	internal unsafe static int FunctionShadedFill(OutputDevice* self, GraphicsState* state, FunctionShading* shading)
	{
		return 0;
	}

	internal unsafe static void StrokePath(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void FillPath(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void EvenOddFillPath(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void ClipPath(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void EvenOddClipPath(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void BeginString(OutputDevice* self, GraphicsState* state, NativeString* text)
	{
	}

	internal unsafe static void EndString(OutputDevice* self, GraphicsState* state)
	{
	}

	/// <summary>
	/// The base device discards every glyph it is given, including the Unicode mapping.
	/// </summary>
	internal unsafe static void DrawChar(OutputDevice* self, GraphicsState* state, double x, double y, double dx, double dy, double originX, double originY, uint code, int byteCount, uint* unicode, int unicodeLength)
	{
	}

	internal unsafe static void DrawText(OutputDevice* self, GraphicsState* state, NativeString* text)
	{
	}

	internal unsafe static void EndType3Char(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void ClipToStrokePath(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void Type3D0(OutputDevice* self, GraphicsState* state, double width, double height)
	{
	}

	internal unsafe static void Type3D1(OutputDevice* self, GraphicsState* state, double width, double height, double left, double bottom, double right, double top)
	{
	}

	internal unsafe static void ApplyOption(OutputDevice* self, t option)
	{
	}

	internal unsafe static void DrawPostScriptObject(OutputDevice* self, PdfStream* firstStream, PdfStream* secondStream)
	{
	}

	internal unsafe static void DrawImageMask(OutputDevice* self, GraphicsState* state, double* reference, u* stream, int width, int height, int invert)
	{
	}

	internal unsafe static void EndTextObject(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void BeginOpi(OutputDevice* self, GraphicsState* state, double* dictionary)
	{
	}

	internal unsafe static void SetSoftMask(OutputDevice* self, GraphicsState* state, double* boundingBox, int alpha, Function* transferFunction, Color* backdropColor)
	{
	}

	internal unsafe static void ClearSoftMask(OutputDevice* self, GraphicsState* state)
	{
	}

	internal unsafe static void ProcessLink(OutputDevice* self, Link* link, Catalog* catalog)
	{
	}

	/// <summary>
	/// Reports antialiasing as off. SetVectorAntialias stores nothing, so this always stays 0.
	/// </summary>
	internal unsafe static int GetVectorAntialias(OutputDevice* self)
	{
		return 0;
	}

	internal unsafe static void SetVectorAntialias(OutputDevice* self, int enabled)
	{
	}

	/// <summary>
	/// Each stream type reports a fixed kind. EmptyStream, cr and aa all report Weird.
	/// </summary>
	internal unsafe static StreamKind GetStreamKind(Jbig2Stream* self)
	{
		return StreamKind.Jbig2;
	}

	internal unsafe static FunctionType GetFunctionType(SampledFunction* self)
	{
		return FunctionType.Sampled;
	}

	internal unsafe static SampledFunction* Copy(SampledFunction* self)
	{
		bool constructed = false;
		// Allocates only 40 bytes. CopyConstruct here takes an extra 0u argument between the new
		// block and self.
		SampledFunction* ptr = (SampledFunction*)Allocate(40uL);
		SampledFunction* result = null;
		try
		{
			if (ptr != null)
			{
				result = CopyConstruct(ptr, 0u, self);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Delete(ptr);
			}
		}
		return result;
	}

	internal unsafe static FunctionType GetFunctionType(ExponentialFunction* self)
	{
		return FunctionType.Exponential;
	}

	internal unsafe static FunctionType GetFunctionType(StitchingFunction* self)
	{
		return FunctionType.Stitching;
	}

	internal unsafe static FunctionType GetFunctionType(PostScriptFunction* self)
	{
		return FunctionType.PostScript;
	}

	/// <summary>
	/// JBIG2 and JPX streams return null here, so no PostScript filter text is produced for them.
	/// </summary>
	internal unsafe static NativeString* GetPostScriptFilter(Jbig2Stream* self, int level, sbyte* indent)
	{
		return null;
	}

	internal unsafe static StreamKind GetStreamKind(JpxStream* self)
	{
		return StreamKind.Jpx;
	}

	internal unsafe static NativeString* GetPostScriptFilter(JpxStream* self, int level, sbyte* indent)
	{
		return null;
	}

	/// <summary>
	/// Writes tag 11, the value written for an error object.
	/// </summary>
	internal unsafe static PdfObject* InitError(PdfObject* obj)
	{
		*(int*)obj = 11;
		return obj;
	}

	/// <summary>
	/// Each action type reports one fixed ActionKind.
	/// </summary>
	internal unsafe static ActionKind GetActionKind(GoToAction* self)
	{
		return ActionKind.GoTo;
	}

	internal unsafe static ActionKind GetActionKind(GoToRemoteAction* self)
	{
		return ActionKind.GoToRemote;
	}

	internal unsafe static ActionKind GetActionKind(LaunchAction* self)
	{
		return ActionKind.Launch;
	}

	internal unsafe static ActionKind GetActionKind(UriAction* self)
	{
		return ActionKind.Uri;
	}

	internal unsafe static ActionKind GetActionKind(NamedAction* self)
	{
		return ActionKind.Named;
	}

	internal unsafe static ActionKind GetActionKind(MovieAction* self)
	{
		return ActionKind.Movie;
	}

	internal unsafe static ActionKind GetActionKind(JavaScriptAction* self)
	{
		return ActionKind.JavaScript;
	}

	internal unsafe static void Clear(an* self)
	{
	}

	/// <summary>
	/// Skips FreeMemory when the pointer is null and frees the block otherwise.
	/// </summary>
	internal unsafe static void FreeIfNotNull(void* block)
	{
		if (block != null)
		{
			FreeMemory(block);
		}
	}

	/// <summary>
	/// Returns 0 for every call and ignores all its arguments.
	/// </summary>
	internal unsafe static int BeginType3Char(OutputDevice* self, GraphicsState* state, double x, double y, double dx, double dy, uint code, uint* unicode, int unicodeLength)
	{
		return 0;
	}

	internal unsafe static void* GetHandle(ᡭ* self)
	{
		// Always returns null, whatever the ᡭ instance holds.
		return null;
	}

	internal unsafe static PdfStream* GetNextStream(PdfStream* self)
	{
		return null;
	}

	/// <summary>
	/// Returns its input unchanged, so every byte passes through as is.
	/// </summary>
	internal unsafe static int GetChar(ᝄ* self, int value)
	{
		return value;
	}

	/// <summary>
	/// Returns self, so ᝄ is its own undecoded stream.
	/// </summary>
	internal unsafe static ᝄ* GetUndecodedStream(ᝄ* self)
	{
		return self;
	}

	internal unsafe static PdfStream* AsStream(ᝄ* self)
	{
		// Only reinterprets the pointer, which relies on the ᝄ layout beginning with a PdfStream.
		return (PdfStream*)self;
	}

	internal unsafe static NativeString* GetName(ᝄ* self)
	{
		return null;
	}

	internal unsafe static StreamKind GetStreamKind(aa* self)
	{
		return StreamKind.Weird;
	}

	internal unsafe static void Reset(ap* self)
	{
	}

	internal unsafe static StreamKind GetStreamKind(AsciiHexStream* self)
	{
		return StreamKind.AsciiHex;
	}

	internal unsafe static StreamKind GetStreamKind(Ascii85Stream* self)
	{
		return StreamKind.Ascii85;
	}

	internal unsafe static StreamKind GetStreamKind(LzwStream* self)
	{
		return StreamKind.Lzw;
	}

	internal unsafe static StreamKind GetStreamKind(RunLengthStream* self)
	{
		return StreamKind.RunLength;
	}

	internal unsafe static StreamKind GetStreamKind(CcittFaxStream* self)
	{
		return StreamKind.CcittFax;
	}

	internal unsafe static StreamKind GetStreamKind(DctStream* self)
	{
		return StreamKind.Dct;
	}

	internal unsafe static StreamKind GetStreamKind(FlateStream* self)
	{
		return StreamKind.Flate;
	}

	internal unsafe static StreamKind GetStreamKind(EmptyStream* self)
	{
		return StreamKind.Weird;
	}

	internal unsafe static void Reset(EmptyStream* self)
	{
	}

	/// <summary>
	/// Both reading and peeking give -1 at once, so an EmptyStream is at end of data from the
	/// start.
	/// </summary>
	internal unsafe static int ReadChar(EmptyStream* self)
	{
		return -1;
	}

	internal unsafe static int PeekChar(EmptyStream* self)
	{
		return -1;
	}

	internal unsafe static NativeString* GetPostScriptFilter(EmptyStream* self, int level, sbyte* indent)
	{
		return null;
	}

	/// <summary>
	/// Always reports the data as not binary.
	/// </summary>
	internal unsafe static int IsBinary(EmptyStream* self, int last)
	{
		return 0;
	}

	internal unsafe static void Close(PdfStream* self)
	{
	}

	/// <summary>
	/// The base PdfStream also reads -1 for every call.
	/// </summary>
	internal unsafe static int ReadChar(PdfStream* self)
	{
		return -1;
	}

	internal unsafe static void SetPosition(ᝥ* self, uint position, int direction)
	{
	}

	internal unsafe static void Close(aa* self)
	{
	}

	/// <summary>
	/// Always returns null, so callers must handle a missing substream.
	/// </summary>
	internal unsafe static PdfStream* MakeSubStream(ap* self, uint start, int limited, uint length, PdfObject* dictionary)
	{
		return null;
	}

	internal unsafe static void SetPosition(ap* self, uint position, int direction)
	{
	}

	internal unsafe static uint GetStart(ap* self)
	{
		// Always reports start offset 0. SetPosition and MoveStart do nothing, so this value never
		// changes.
		return 0u;
	}

	internal unsafe static void MoveStart(ap* self, int delta)
	{
	}

	/// <summary>
	/// Reads bitCount bits, most significant first, then sign-extends them JPEG-style. For example,
	/// with 3 bits, 010 reads as 2, which is below 4, so it becomes 2 + 1 - 8 = -5. The bits 110
	/// read as 6 and stay 6.
	/// </summary>
	internal unsafe static int ReadSignedBits(DctStream* self, int bitCount)
	{
		int value = 0;
		int count = 0;
		if (0 < bitCount)
		{
			do
			{
				int bit = ReadBit(self);
				if (bit == -1)
				{
					// 9999 is returned when ReadBit gives -1 partway through, so callers must test
					// for it before using the value.
					return 9999;
				}
				value = value * 2 + bit;
				count++;
			}
			while (count < bitCount);
		}
		// When bitCount is 0 the loop is skipped, and C# masks the shift count -1 to 31. The bound
		// then becomes int.MinValue, so the test fails and 0 is returned.
		if (value < 1 << bitCount - 1)
		{
			value += 1 - (1 << bitCount);
		}
		return value;
	}

	/// <summary>
	/// The text device has fixed answers: it is upside-down, it uses per-character drawing, and it
	/// does not interpret Type 3 glyphs.
	/// </summary>
	internal unsafe static int UpsideDown(TextOutputDevice* self)
	{
		return 1;
	}

	internal unsafe static int UseDrawChar(TextOutputDevice* self)
	{
		return 1;
	}

	internal unsafe static int InterpretType3Chars(TextOutputDevice* self)
	{
		return 0;
	}

	internal unsafe static int NeedNonText(TextOutputDevice* self)
	{
		return 0;
	}

	/// <summary>
	/// Orders blocks by ᜁ first and uses ᜂ only to break ties.
	/// </summary>
	internal unsafe static int CompareBlocks(Block* first, Block* second)
	{
		int result = ᜁ(first, second);
		if (result != 0)
		{
			return result;
		}
		return ᜂ(first, second);
	}

	/// <summary>
	/// Each sort element is a pointer to a Block pointer, so both arguments are dereferenced first.
	/// The key order is the reverse of CompareBlocks: ᜂ decides first and ᜁ breaks ties.
	/// </summary>
	internal unsafe static int CompareBlockPointers(void* first, void* second)
	{
		Block* left = (Block*)(*(long*)first);
		Block* right = (Block*)(*(long*)second);
		int result = ᜂ(left, right);
		if (result != 0)
		{
			return result;
		}
		return ᜁ(left, right);
	}

	/// <summary>
	/// Adapts an untyped output callback to the byte appender of ByteBuffer.
	/// </summary>
	internal unsafe static void AppendBytes(void* self, sbyte* data, int length)
	{
		// Reinterprets the signed bytes as unsigned and appends length bytes to the buffer.
		Append((ByteBuffer*)self, (byte*)data, length);
	}

	/// <summary>
	/// Actual-text markers are accepted and ignored by this device.
	/// </summary>
	internal unsafe static void BeginActualText(TextOutputDevice* self, GraphicsState* state, NativeString* text)
	{
	}

	internal unsafe static void EndActualText(TextOutputDevice* self, GraphicsState* state)
	{
	}
}
