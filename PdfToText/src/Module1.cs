using ralnorio;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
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
	public unsafe static extern int Run(ᜊ* arguments);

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

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* Allocate(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void ThrowNative(void* exception, ᝊ* info);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void Delete(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void DeleteArray(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* AllocateArray(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong FormatTime(sbyte* buffer, ulong size, sbyte* format, ᜄ* time);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern long MakeTime(ᜄ* time);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern double ParseDouble(sbyte* text);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int ReadChar(ak* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void InitializeLock(cn* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void EnterLock(cn* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ak* OpenFile(sbyte* path, sbyte* mode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern sbyte* CopyString(sbyte* destination, sbyte* source);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern sbyte* CopyStringCount(sbyte* destination, sbyte* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void LeaveLock(cn* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int CloseFile(ak* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void DeleteLock(cn* lockObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int ParseInteger(sbyte* text);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int WriteFormatted(ak* file, sbyte* format, sbyte* argument);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int FlushFile(ak* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ak* OpenTemporaryFile();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int SeekFile(ak* file, int offset, int origin);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int GetFilePosition(ak* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong ReadFile(void* buffer, ulong size, ulong count, ak* file);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong ToMultiByte(sbyte* destination, char* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern int WriteChar(int value, ak* file);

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

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void* AllocateMemory(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern void FreeMemory(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public unsafe static extern ulong WriteFile(void* buffer, ulong size, ulong count, ak* file);

	/// <summary>
	/// PreserveSig passes the native return value through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ᜧ* Concatenate(ᜧ* text, sbyte* first, sbyte* second);

	/// <summary>
	/// The kind tag is stored in the first int of an object, and the Is* checks below read the same
	/// int. This initialiser writes 13, and InitNull and InitError write 5 and 11.
	/// </summary>
	internal unsafe static ᜦ* InitNone(ᜦ* obj)
	{
		*(int*)obj = 13;
		return obj;
	}

	internal unsafe static ᜦ* InitNull(ᜦ* obj)
	{
		*(int*)obj = 5;
		return obj;
	}

	/// <summary>
	/// Bit 0 of flags asks for the memory to be freed after cleanup. Without that bit, only the
	/// contents are torn down.
	/// </summary>
	internal unsafe static void* Destroy(o* self, uint flags)
	{
		ᜁ(self);
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	internal unsafe static void* Destroy(bc* self, uint flags)
	{
		ᜁ(self);
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	/// <summary>
	/// The length is held in the first int of the string object.
	/// </summary>
	internal unsafe static int GetLength(ᜧ* text)
	{
		return *(int*)text;
	}

	internal unsafe static int IsString(ᜦ* obj)
	{
		return (*(int*)obj == 3) ? 1 : 0;
	}

	internal unsafe static int IsDict(ᜦ* obj)
	{
		return (*(int*)obj == 7) ? 1 : 0;
	}

	/// <summary>
	/// The buffer pointer is stored in the first 8 bytes of the object.
	/// </summary>
	internal unsafe static byte* GetBuffer(x* self)
	{
		return (byte*)(*(long*)self);
	}

	internal unsafe static int IsInt(ᜦ* obj)
	{
		return (*(int*)obj == 1) ? 1 : 0;
	}

	internal unsafe static int IsNumber(ᜦ* obj)
	{
		// Kind 1 is an integer and kind 2 is a real, so both count as numbers.
		return ((*(int*)obj == 1 || *(int*)obj == 2) ? true : false) ? 1 : 0;
	}

	internal unsafe static int IsName(ᜦ* obj)
	{
		return (*(int*)obj == 4) ? 1 : 0;
	}

	internal unsafe static int IsNull(ᜦ* obj)
	{
		return (*(int*)obj == 5) ? 1 : 0;
	}

	internal unsafe static int IsArray(ᜦ* obj)
	{
		return (*(int*)obj == 6) ? 1 : 0;
	}

	internal unsafe static ឦ GetKind(ឱ* self)
	{
		return (ឦ)(*(int*)self);
	}

	/// <summary>
	/// The first field holds a block from AllocateMemory, which is released with FreeMemory rather
	/// than Delete. The object itself is deleted only when bit 0 of flags is set.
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

	internal unsafe static int IsStream(ᜦ* obj)
	{
		return (*(int*)obj == 8) ? 1 : 0;
	}

	/// <summary>
	/// Both wrappers close the file through the untyped callback signature.
	/// </summary>
	internal unsafe static int CloseFileCallback(void* file)
	{
		return CloseFile((ak*)file);
	}

	internal unsafe static int CloseFileHandler(void* file)
	{
		return CloseFile((ak*)file);
	}

	internal unsafe static int GetPosition(ᜩ* self)
	{
		return 0;
	}

	internal unsafe static void GetImageParams(ᜩ* self, int* bitsPerComponent, ImageColorSpaceMode* colorSpaceMode)
	{
	}

	internal unsafe static StreamKind GetStreamKind(cr* self)
	{
		return StreamKind.Weird;
	}

	internal unsafe static ᜩ* AsStream(cr* self)
	{
		return (ᜩ*)self;
	}

	/// <summary>
	/// Multiplies a byte by 9 in the AES field. Each doubling shifts left and, when the high bit
	/// was set, XORs with 27 (0x1B) to reduce modulo the AES polynomial. The result is x XOR 8x,
	/// for example 9·0x01 = 0x09.
	/// </summary>
	internal static byte MultiplyBy9(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(value ^ times8);
	}

	/// <summary>
	/// Gives 11·x as x XOR 2x XOR 8x, using the same field doubling as MultiplyBy9. This is one of
	/// the inverse MixColumns factors.
	/// </summary>
	internal static byte MultiplyBy11(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(times2 ^ value ^ times8);
	}

	/// <summary>
	/// Gives 13·x as x XOR 4x XOR 8x in the AES field.
	/// </summary>
	internal static byte MultiplyBy13(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(times4 ^ value ^ times8);
	}

	/// <summary>
	/// Gives 14·x as 2x XOR 4x XOR 8x in the AES field. Unlike the other three it has no plain x
	/// term.
	/// </summary>
	internal static byte MultiplyBy14(byte value)
	{
		byte times2 = (byte)(((value & 0x80) != 0) ? (value << 1 ^ 27) : (value << 1));
		byte times4 = (byte)(((times2 & 0x80) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
		byte times8 = (byte)(((times4 & 0x80) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
		return (byte)(times4 ^ times2 ^ times8);
	}

	/// <summary>
	/// This is one MD5 step using the F mix (b&amp;c | ~b&amp;d). The sum wraps modulo 2^32 as uint
	/// arithmetic allows, is rotated left by shift, and then b is added. The shift must lie between
	/// 1 and 31, or the right shift by 32 - shift is masked and the rotation breaks.
	/// </summary>
	internal static uint Md5RoundF(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint num = (~b & d | b & c) + a + word + constant;
		return ((num >> (int)(32 - shift)) | (num << (int)shift)) + b;
	}

	/// <summary>
	/// This is one MD5 step using the G mix (b&amp;d | c&amp;~d), with the same rotate and add rule
	/// as Md5RoundF.
	/// </summary>
	internal static uint Md5RoundG(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint num = (~d & c | b & d) + a + word + constant;
		return ((num >> (int)(32u - shift)) | (num << (int)shift)) + b;
	}

	/// <summary>
	/// This is one MD5 step using the H mix b^c^d, with the same rotate and add rule as Md5RoundF.
	/// </summary>
	internal static uint Md5RoundH(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint num = (b ^ c ^ d) + a + word + constant;
		return ((num >> (int)(32u - shift)) | (num << (int)shift)) + b;
	}

	internal static uint Md5RoundI(uint a, uint b, uint c, uint d, uint word, uint shift, uint constant)
	{
		uint num = ((~d | b) ^ c) + a + word + constant;
		return ((num >> (int)(32u - shift)) | (num << (int)shift)) + b;
	}

	/// <summary>
	/// These copy helpers allocate a fixed-size block, construct into it, and return null if the
	/// allocation failed. The flag is set only after construction completes, so the finally block
	/// deletes the memory only when the constructor throws.
	/// </summary>
	internal unsafe static v* Copy(z* self)
	{
		bool flag = false;
		// This size must match the size of the z layout that ᜁ initialises.
		z* ptr = (z*)Allocate(1048uL);
		z* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜁ(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (v*)result;
	}

	/// <summary>
	/// Returns -1, meaning the input size is not fixed by this function.
	/// </summary>
	internal unsafe static int GetInputSize(z* self)
	{
		return -1;
	}

	internal unsafe static int GetTypeNumber(z* self)
	{
		return 1;
	}

	internal unsafe static v* Copy(ᝀ* self)
	{
		bool flag = false;
		ᝀ* ptr = (ᝀ*)Allocate(2616uL);
		ᝀ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (v*)result;
	}

	internal unsafe static int GetTypeNumber(ᝀ* self)
	{
		return 0;
	}

	internal unsafe static int GetTypeNumber(ae* self)
	{
		return 2;
	}

	internal unsafe static v* Copy(ᝅ* self)
	{
		bool flag = false;
		ᝅ* ptr = (ᝅ*)Allocate(1096uL);
		ᝅ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (v*)result;
	}

	internal unsafe static int GetTypeNumber(ᝅ* self)
	{
		return 3;
	}

	internal unsafe static v* Copy(ᝍ* self)
	{
		bool flag = false;
		ᝍ* ptr = (ᝍ*)Allocate(1072uL);
		ᝍ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (v*)result;
	}

	internal unsafe static int GetTypeNumber(ᝍ* self)
	{
		return 4;
	}

	internal unsafe static int IsBool(ᜦ* obj)
	{
		return (*(int*)obj == 0) ? 1 : 0;
	}

	/// <summary>
	/// Tests an object against a requested kind using the same tags as the Is* helpers. I7 also
	/// accepts a name (4) as well as a dictionary (7), and I8 accepts an int, a real or a name. I9
	/// and unknown kinds never match.
	/// </summary>
	internal unsafe static int CheckType(ឳ* self, ᜦ* obj, ArgumentKind kind)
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
			result = (((*(int*)obj == 1 || *(int*)obj == 2) ? true : false) ? 1 : 0);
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
			result = (((*(int*)obj == 7 || *(int*)obj == 4) ? true : false) ? 1 : 0);
			break;
		case ArgumentKind.I8:
			result = ((*(int*)obj == 1 || *(int*)obj == 2 || *(int*)obj == 4) ? 1 : 0);
			break;
		case ArgumentKind.I9:
			result = 0;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	internal unsafe static void SaveOperator(ឳ* self, ᜦ* arguments, int argumentCount)
	{
		ᜂ(self);
	}

	internal unsafe static void SkipOperator1(ឳ* self, ᜦ* arguments, int argumentCount)
	{
	}

	internal unsafe static void RestoreOperator(ឳ* self, ᜦ* arguments, int argumentCount)
	{
		ᜄ(self);
	}

	internal unsafe static void* Destroy(y* self, uint flags)
	{
		ᜀ(self);
		if ((flags & 1) != 0)
		{
			Delete(self);
		}
		return self;
	}

	internal unsafe static void SkipOperator2(ឳ* self, ᜦ* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator3(ឳ* self, ᜦ* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator4(ឳ* self, ᜦ* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator5(ឳ* self, ᜦ* arguments, int argumentCount)
	{
	}

	internal unsafe static void SkipOperator6(ឳ* self, ᜦ* arguments, int argumentCount)
	{
	}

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
	/// Returns the difference of the two ints for use as a sort callback. The subtraction can
	/// overflow when the values are far apart in sign.
	/// </summary>
	internal unsafe static int CompareInts(void* first, void* second)
	{
		return *(int*)first - *(int*)second;
	}

	internal unsafe static int CompareIntValues(void* first, void* second)
	{
		return *(int*)first - *(int*)second;
	}

	internal static double Power(double value, int exponent)
	{
		return IntegerPower(value, exponent);
	}

	/// <summary>
	/// Converts to 16.16 fixed point, so 1.0 becomes 65536 and 0.5 becomes 32768. The cast
	/// truncates toward zero.
	/// </summary>
	internal static int ToFixedPoint(double value)
	{
		return (int)(value * 65536.0);
	}

	internal unsafe static int GetIndex(u* self)
	{
		return 0;
	}

	internal unsafe static ColorSpaceMode GetMode(aj* self)
	{
		return ColorSpaceMode.DeviceGray;
	}

	internal unsafe static int GetComponentCount(aj* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝪ* self)
	{
		return ColorSpaceMode.CalGray;
	}

	internal unsafe static int GetComponentCount(ᝪ* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(al* self)
	{
		return ColorSpaceMode.DeviceRgb;
	}

	internal unsafe static int GetComponentCount(al* self)
	{
		return 3;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝡ* self)
	{
		return ColorSpaceMode.CalRgb;
	}

	internal unsafe static int GetComponentCount(ᝡ* self)
	{
		return 3;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝌ* self)
	{
		return ColorSpaceMode.DeviceCmyk;
	}

	internal unsafe static int GetComponentCount(ᝌ* self)
	{
		// CMYK uses four components, while Lab and the RGB spaces use three.
		return 4;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝮ* self)
	{
		return ColorSpaceMode.Lab;
	}

	internal unsafe static int GetComponentCount(ᝮ* self)
	{
		return 3;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝢ* self)
	{
		return ColorSpaceMode.IccBased;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝂ* self)
	{
		return ColorSpaceMode.Indexed;
	}

	internal unsafe static int GetComponentCount(ᝂ* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝆ* self)
	{
		return ColorSpaceMode.Separation;
	}

	internal unsafe static int GetComponentCount(ᝆ* self)
	{
		return 1;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝬ* self)
	{
		return ColorSpaceMode.DeviceN;
	}

	internal unsafe static ColorSpaceMode GetMode(ᝫ* self)
	{
		return ColorSpaceMode.Pattern;
	}

	/// <summary>
	/// A pattern space reports 0 components, so callers must not index colour values for it.
	/// </summary>
	internal unsafe static int GetComponentCount(ᝫ* self)
	{
		return 0;
	}

	internal unsafe static ᜫ* Copy(ᜫ* self)
	{
		bool flag = false;
		ᜫ* ptr = (ᜫ*)Allocate(40uL);
		ᜫ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return result;
	}

	/// <summary>
	/// The first int of the colour is clamped to the 16.16 range from 0 to 65536, so values below 0
	/// become 0 and values above 1.0 become 1.0.
	/// </summary>
	internal unsafe static void GetGray(aj* self, w* color, int* gray)
	{
		int num = *(int*)color;
		*gray = ((num >= 0) ? ((num <= 65536) ? num : 65536) : 0);
	}

	internal unsafe static void GetDefaultColor(aj* self, w* color)
	{
		*(int*)color = 0;
	}

	internal unsafe static void GetGray(ᝪ* self, w* color, int* gray)
	{
		int num = *(int*)color;
		*gray = ((num >= 0) ? ((num <= 65536) ? num : 65536) : 0);
	}

	internal unsafe static void GetDefaultColor(ᝪ* self, w* color)
	{
		*(int*)color = 0;
	}

	internal unsafe static void GetDefaultColor(ᝂ* self, w* color)
	{
		*(int*)color = 0;
	}

	/// <summary>
	/// The defaults map pixels from 0 up to maxPixel unchanged, so a palette index decodes to
	/// itself.
	/// </summary>
	internal unsafe static void GetDefaultRanges(ᝂ* self, double* decodeLow, double* decodeRange, int maxPixel)
	{
		*decodeLow = 0.0;
		*decodeRange = maxPixel;
	}

	/// <summary>
	/// This default colour is 65536, which is 1.0 in 16.16, where the other default colours here
	/// are 0.
	/// </summary>
	internal unsafe static void GetDefaultColor(ᝆ* self, w* color)
	{
		*(int*)color = 65536;
	}

	internal unsafe static void GetGray(ᝫ* self, w* color, int* gray)
	{
		*gray = 0;
	}

	internal unsafe static void GetDefaultColor(ᝫ* self, w* color)
	{
	}

	internal unsafe static ac* Copy(q* self)
	{
		bool flag = false;
		q* ptr = (q*)Allocate(544uL);
		q* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (ac*)result;
	}

	internal unsafe static ac* Copy(r* self)
	{
		bool flag = false;
		r* ptr = (r*)Allocate(520uL);
		r* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (ac*)result;
	}

	internal unsafe static ac* Copy(s* self)
	{
		bool flag = false;
		s* ptr = (s*)Allocate(536uL);
		s* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (ac*)result;
	}

	internal unsafe static ac* Copy(ᝈ* self)
	{
		bool flag = false;
		ᝈ* ptr = (ᝈ*)Allocate(496uL);
		ᝈ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (ac*)result;
	}

	internal unsafe static ac* Copy(ᝠ* self)
	{
		bool flag = false;
		ᝠ* ptr = (ᝠ*)Allocate(480uL);
		ᝠ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return (ac*)result;
	}

	/// <summary>
	/// Computes value raised to an integer power by repeated squaring, so it needs only
	/// log2(|exponent|) multiplications. For example 2^5 is 2·16 = 32. An exponent of 0 gives 1.0,
	/// and a negative exponent returns the reciprocal.
	/// </summary>
	internal static double IntegerPower(double value, int exponent)
	{
		// The magnitude is taken as uint so that the loop only ever sees a non-negative count.
		uint num = (uint)((exponent >= 0) ? exponent : (-exponent));
		double product = 1.0;
		while (true)
		{
			if ((num & 1) != 0)
			{
				product *= value;
			}
			num >>= 1;
			if (num == 0)
			{
				break;
			}
			// The squaring is skipped after the last bit, which avoids an unneeded multiply that
			// could overflow to infinity.
			value *= value;
		}
		double result;
		if (exponent < 0)
		{
			result = 1.0 / product;
		}
		else
		{
			result = product;
		}
		return result;
	}

	internal unsafe static int UseTilingPatternFill(p* self)
	{
		return 0;
	}

	internal unsafe static int UseShadedFills(p* self)
	{
		return 0;
	}

	internal unsafe static int UseDrawForm(p* self)
	{
		return 0;
	}

	/// <summary>
	/// Returns 1, which asks for non-text content to be processed. The ភ output returns 0 instead,
	/// so only text reaches it.
	/// </summary>
	internal unsafe static int NeedNonText(p* self)
	{
		return 1;
	}

	/// <summary>
	/// The p output methods are empty defaults, so every drawing callback is accepted and ignored.
	/// </summary>
	internal unsafe static void StartPage(p* self, int pageNumber, ᜭ* state)
	{
	}

	internal unsafe static void EndPage(p* self)
	{
	}

	internal unsafe static void Finish(p* self)
	{
	}

	internal unsafe static void SaveState(p* self, ᜭ* state)
	{
	}

	internal unsafe static void RestoreState(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateMatrix(p* self, ᜭ* state, double a, double b, double c, double d, double e, double f)
	{
	}

	internal unsafe static void UpdateLineDash(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateFlatness(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateLineJoin(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateLineCap(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateMiterLimit(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateLineWidth(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateStrokeAdjust(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateFillColorSpace(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateStrokeColorSpace(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateFillColor(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateStrokeColor(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateBlendMode(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateFillOpacity(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateStrokeOpacity(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateFillOverprint(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateStrokeOverprint(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateOverprintMode(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateTransfer(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateFont(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateTextMatrix(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateCharSpacing(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateRenderMode(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateRise(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateWordSpacing(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateHorizontalScaling(p* self, ᜭ* state)
	{
	}

	internal unsafe static void UpdateTextShift(p* self, ᜭ* state, double shift)
	{
	}

	internal unsafe static void UpdateTextPosition(p* self, ᜭ* state)
	{
	}

	internal unsafe static void SaveTextPosition(p* self, ᜭ* state)
	{
	}

	internal unsafe static void RestoreTextPosition(p* self, ᜭ* state)
	{
	}

	internal unsafe static void TilingPatternFill(p* self, ᜭ* state, ᜦ* content, int paintType, ᜨ* resources, double* matrix, double* boundingBox, int x0, int y0, int x1, double stepX, double stepY)
	{
	}

	/// <summary>
	/// Returning 0 from a shaded fill reports that it was not handled here.
	/// </summary>
	internal unsafe static int AxialShadedFill(p* self, ᜭ* state, q* shading)
	{
		return 0;
	}

	internal unsafe static int RadialShadedFill(p* self, ᜭ* state, r* shading)
	{
		return 0;
	}

	internal unsafe static int FunctionShadedFill(p* self, ᜭ* state, s* shading)
	{
		return 0;
	}

	internal unsafe static void StrokePath(p* self, ᜭ* state)
	{
	}

	internal unsafe static void FillPath(p* self, ᜭ* state)
	{
	}

	internal unsafe static void EvenOddFillPath(p* self, ᜭ* state)
	{
	}

	internal unsafe static void ClipPath(p* self, ᜭ* state)
	{
	}

	internal unsafe static void EvenOddClipPath(p* self, ᜭ* state)
	{
	}

	internal unsafe static void BeginString(p* self, ᜭ* state, ᜧ* text)
	{
	}

	internal unsafe static void EndString(p* self, ᜭ* state)
	{
	}

	internal unsafe static void DrawChar(p* self, ᜭ* state, double x, double y, double dx, double dy, double originX, double originY, uint code, int byteCount, uint* unicode, int unicodeLength)
	{
	}

	internal unsafe static void DrawText(p* self, ᜭ* state, ᜧ* text)
	{
	}

	internal unsafe static void EndType3Char(p* self, ᜭ* state)
	{
	}

	internal unsafe static void ClipToStrokePath(p* self, ᜭ* state)
	{
	}

	internal unsafe static void Type3D0(p* self, ᜭ* state, double width, double height)
	{
	}

	internal unsafe static void Type3D1(p* self, ᜭ* state, double width, double height, double left, double bottom, double right, double top)
	{
	}

	internal unsafe static void ApplyOption(p* self, t option)
	{
	}

	internal unsafe static void DrawPostScriptObject(p* self, ᜩ* firstStream, ᜩ* secondStream)
	{
	}

	internal unsafe static void DrawImageMask(p* self, ᜭ* state, double* reference, u* stream, int width, int height, int invert)
	{
	}

	internal unsafe static void EndTextObject(p* self, ᜭ* state)
	{
	}

	internal unsafe static void BeginOpi(p* self, ᜭ* state, double* dictionary)
	{
	}

	internal unsafe static void SetSoftMask(p* self, ᜭ* state, double* boundingBox, int alpha, v* transferFunction, w* backdropColor)
	{
	}

	internal unsafe static void ClearSoftMask(p* self, ᜭ* state)
	{
	}

	internal unsafe static void ProcessLink(p* self, ch* link, ᜯ* catalog)
	{
	}

	internal unsafe static int GetVectorAntialias(p* self)
	{
		return 0;
	}

	internal unsafe static void SetVectorAntialias(p* self, int enabled)
	{
	}

	internal unsafe static StreamKind GetStreamKind(ᠿ* self)
	{
		return StreamKind.Jbig2;
	}

	internal unsafe static FunctionType GetFunctionType(ᡄ* self)
	{
		return FunctionType.Sampled;
	}

	internal unsafe static ᡄ* Copy(ᡄ* self)
	{
		bool flag = false;
		ᡄ* ptr = (ᡄ*)Allocate(40uL);
		ᡄ* result = null;
		try
		{
			if (ptr != null)
			{
				result = ᜀ(ptr, 0u, self);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Delete(ptr);
			}
		}
		return result;
	}

	internal unsafe static FunctionType GetFunctionType(ᡆ* self)
	{
		return FunctionType.Exponential;
	}

	internal unsafe static FunctionType GetFunctionType(ᡇ* self)
	{
		return FunctionType.Stitching;
	}

	internal unsafe static FunctionType GetFunctionType(ᡈ* self)
	{
		return FunctionType.PostScript;
	}

	internal unsafe static ᜧ* GetPostScriptFilter(ᠿ* self, int level, sbyte* indent)
	{
		return null;
	}

	internal unsafe static StreamKind GetStreamKind(ᡝ* self)
	{
		return StreamKind.Jpx;
	}

	internal unsafe static ᜧ* GetPostScriptFilter(ᡝ* self, int level, sbyte* indent)
	{
		return null;
	}

	internal unsafe static ᜦ* InitError(ᜦ* obj)
	{
		*(int*)obj = 11;
		return obj;
	}

	internal unsafe static ActionKind GetActionKind(cb* self)
	{
		return ActionKind.GoTo;
	}

	internal unsafe static ActionKind GetActionKind(cc* self)
	{
		return ActionKind.GoToRemote;
	}

	internal unsafe static ActionKind GetActionKind(ci* self)
	{
		return ActionKind.Launch;
	}

	internal unsafe static ActionKind GetActionKind(cg* self)
	{
		return ActionKind.Uri;
	}

	internal unsafe static ActionKind GetActionKind(ca* self)
	{
		return ActionKind.Named;
	}

	internal unsafe static ActionKind GetActionKind(bz* self)
	{
		return ActionKind.Movie;
	}

	internal unsafe static ActionKind GetActionKind(cd* self)
	{
		return ActionKind.JavaScript;
	}

	internal unsafe static void Clear(an* self)
	{
	}

	/// <summary>
	/// Skips the free call when the block is null, so callers can pass unallocated fields.
	/// </summary>
	internal unsafe static void FreeIfNotNull(void* block)
	{
		if (block != null)
		{
			FreeMemory(block);
		}
	}

	/// <summary>
	/// Returning 0 means the Type 3 character is not taken over by this output.
	/// </summary>
	internal unsafe static int BeginType3Char(p* self, ᜭ* state, double x, double y, double dx, double dy, uint code, uint* unicode, int unicodeLength)
	{
		return 0;
	}

	internal unsafe static void* GetHandle(ᡭ* self)
	{
		return null;
	}

	internal unsafe static ᜩ* GetNextStream(ᜩ* self)
	{
		return null;
	}

	/// <summary>
	/// Passes the byte through unchanged, so this stream applies no decoding.
	/// </summary>
	internal unsafe static int GetChar(ᝄ* self, int value)
	{
		return value;
	}

	/// <summary>
	/// The stream is its own undecoded source.
	/// </summary>
	internal unsafe static ᝄ* GetUndecodedStream(ᝄ* self)
	{
		return self;
	}

	internal unsafe static ᜩ* AsStream(ᝄ* self)
	{
		return (ᜩ*)self;
	}

	internal unsafe static ᜧ* GetName(ᝄ* self)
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

	internal unsafe static StreamKind GetStreamKind(ᝁ* self)
	{
		return StreamKind.AsciiHex;
	}

	internal unsafe static StreamKind GetStreamKind(ᝰ* self)
	{
		return StreamKind.Ascii85;
	}

	internal unsafe static StreamKind GetStreamKind(ᝐ* self)
	{
		return StreamKind.Lzw;
	}

	internal unsafe static StreamKind GetStreamKind(ab* self)
	{
		return StreamKind.RunLength;
	}

	internal unsafe static StreamKind GetStreamKind(ᝤ* self)
	{
		return StreamKind.CcittFax;
	}

	internal unsafe static StreamKind GetStreamKind(ᝉ* self)
	{
		return StreamKind.Dct;
	}

	internal unsafe static StreamKind GetStreamKind(ᝩ* self)
	{
		return StreamKind.Flate;
	}

	internal unsafe static StreamKind GetStreamKind(ᝋ* self)
	{
		return StreamKind.Weird;
	}

	internal unsafe static void Reset(ᝋ* self)
	{
	}

	/// <summary>
	/// This stream is always empty, so reads and peeks return -1 to signal end of data.
	/// </summary>
	internal unsafe static int ReadChar(ᝋ* self)
	{
		return -1;
	}

	internal unsafe static int PeekChar(ᝋ* self)
	{
		return -1;
	}

	internal unsafe static ᜧ* GetPostScriptFilter(ᝋ* self, int level, sbyte* indent)
	{
		return null;
	}

	internal unsafe static int IsBinary(ᝋ* self, int last)
	{
		return 0;
	}

	internal unsafe static void Close(ᜩ* self)
	{
	}

	internal unsafe static int ReadChar(ᜩ* self)
	{
		return -1;
	}

	internal unsafe static void SetPosition(ᝥ* self, uint position, int direction)
	{
	}

	internal unsafe static void Close(aa* self)
	{
	}

	internal unsafe static ᜩ* MakeSubStream(ap* self, uint start, int limited, uint length, ᜦ* dictionary)
	{
		return null;
	}

	internal unsafe static void SetPosition(ap* self, uint position, int direction)
	{
	}

	internal unsafe static uint GetStart(ap* self)
	{
		return 0u;
	}

	internal unsafe static void MoveStart(ap* self, int delta)
	{
	}

	/// <summary>
	/// Reads bitCount bits most-significant first and sign-extends them the way JPEG coefficient
	/// magnitudes are coded. A value whose top bit is clear is negative, so with bitCount 3, bits
	/// 010 (2) become 2 + 1 - 8 = -5, while 110 (6) stays 6.
	/// </summary>
	internal unsafe static int ReadSignedBits(ᝉ* self, int bitCount)
	{
		int value = 0;
		int count = 0;
		if (0 < bitCount)
		{
			do
			{
				int bit = ᜊ(self);
				if (bit == -1)
				{
					// A read past the end of the data returns 9999, which no valid coefficient can
					// equal, so callers can tell the end of input apart from a real value.
					return 9999;
				}
				value = value * 2 + bit;
				count++;
			}
			while (count < bitCount);
		}
		// With bitCount 0 the loop never runs and the shift is 1 << -1. C# masks the shift count
		// to 31, so value 0 is compared against int.MinValue and comes back unchanged as 0.
		if (value < 1 << bitCount - 1)
		{
			value += 1 - (1 << bitCount);
		}
		return value;
	}

	/// <summary>
	/// Returns 1 so that page coordinates are flipped with y growing downward, which text layout
	/// expects.
	/// </summary>
	internal unsafe static int UpsideDown(ភ* self)
	{
		return 1;
	}

	internal unsafe static int UseDrawChar(ភ* self)
	{
		// Returns 1 so that each glyph arrives through DrawChar with its position and Unicode
		// values.
		return 1;
	}

	internal unsafe static int InterpretType3Chars(ភ* self)
	{
		return 0;
	}

	internal unsafe static int NeedNonText(ភ* self)
	{
		return 0;
	}

	/// <summary>
	/// Orders blocks by ᜁ first and falls back to ᜂ only on a tie.
	/// </summary>
	internal unsafe static int CompareBlocks(ស* first, ស* second)
	{
		int num = ᜁ(first, second);
		if (num != 0)
		{
			return num;
		}
		return ᜂ(first, second);
	}

	/// <summary>
	/// The arguments are pointers to block pointers, as a sort callback over an array of pointers
	/// receives them. This orders blocks by ᜂ first and by ᜁ second, which is the reverse key order
	/// of CompareBlocks.
	/// </summary>
	internal unsafe static int CompareBlockPointers(void* first, void* second)
	{
		ស* left = (ស*)(*(long*)first);
		ស* right = (ស*)(*(long*)second);
		int result = ᜂ(left, right);
		if (result != 0)
		{
			return result;
		}
		return ᜁ(left, right);
	}

	/// <summary>
	/// Adapts an untyped output callback to the byte appender of x.
	/// </summary>
	internal unsafe static void AppendBytes(void* self, sbyte* data, int length)
	{
		ᜀ((x*)self, (byte*)data, length);
	}

	internal unsafe static void BeginActualText(ភ* self, ᜭ* state, ᜧ* text)
	{
	}

	internal unsafe static void EndActualText(ភ* self, ᜭ* state)
	{
	}
}
