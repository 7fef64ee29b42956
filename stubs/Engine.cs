// Plain stand-in for the rest of the PDF engine that Module1 belongs to. That engine is not
// rebuilt: these are only the types and functions that Module1 names, as empty structs, enums
// with the members Module1 uses, and functions that do nothing real.
// PDF reading itself goes through PdfPig (PdfToText/src/PdfToTextConverter.cs).
using ralnorio;

namespace ralnorio
{
	internal enum ActionKind
	{
		GoTo, GoToRemote, Launch, Uri, Named, Movie, JavaScript
	}

	internal enum StreamKind
	{
		Weird, Jbig2, Jpx, AsciiHex, Ascii85, Lzw, RunLength, CcittFax, Dct, Flate
	}

	internal enum ImageColorSpaceMode
	{
	}

	internal enum ColorSpaceMode
	{
		DeviceGray, CalGray, DeviceRgb, CalRgb, DeviceCmyk, Lab, IccBased, Indexed, Separation, DeviceN, Pattern
	}

	internal enum ArgumentKind
	{
		I1, I2, I3, I4, I5, I6, I7, I8, I9
	}

	internal enum ឦ
	{
	}

	internal enum FunctionType
	{
		Sampled, Exponential, Stitching, PostScript
	}

	internal struct aa { }
	internal struct RunLengthStream { }
	internal struct Shading { }
	internal struct ae { }
	internal struct DeviceGrayColorSpace { }
	internal struct NativeFile { }
	internal struct DeviceRgbColorSpace { }
	internal struct an { }
	internal struct ap { }
	internal struct bc { }
	internal struct MovieAction { }
	internal struct NamedAction { }
	internal struct GoToAction { }
	internal struct GoToRemoteAction { }
	internal struct JavaScriptAction { }
	internal struct UriAction { }
	internal struct Link { }
	internal struct LaunchAction { }
	internal struct NativeLock { }
	internal struct cr { }
	internal struct o { }
	internal struct OutputDevice { }
	internal struct AxialShading { }
	internal struct RadialShading { }
	internal struct FunctionShading { }
	internal struct t { }
	internal struct u { }
	internal struct Function { }
	internal struct Color { }
	internal struct ByteBuffer { }
	internal struct y { }
	internal struct z { }
	internal struct NativeTime { }
	internal struct NativeArguments { }
	internal struct PdfObject { }
	internal struct NativeString { }
	internal struct Resources { }
	internal struct PdfStream { }
	internal struct ᜫ { }
	internal struct GraphicsState { }
	internal struct Catalog { }
	internal struct ᝀ { }
	internal struct AsciiHexStream { }
	internal struct IndexedColorSpace { }
	internal struct ᝄ { }
	internal struct ᝅ { }
	internal struct SeparationColorSpace { }
	internal struct ᝈ { }
	internal struct DctStream { }
	internal struct ThrowInfo { }
	internal struct EmptyStream { }
	internal struct DeviceCmykColorSpace { }
	internal struct ᝍ { }
	internal struct LzwStream { }
	internal struct ᝠ { }
	internal struct CalRgbColorSpace { }
	internal struct IccBasedColorSpace { }
	internal struct CcittFaxStream { }
	internal struct ᝥ { }
	internal struct FlateStream { }
	internal struct CalGrayColorSpace { }
	internal struct PatternColorSpace { }
	internal struct DeviceNColorSpace { }
	internal struct LabColorSpace { }
	internal struct Ascii85Stream { }
	internal struct TextOutputDevice { }
	internal struct វ { }
	internal struct Block { }
	internal struct ហ { }
	internal struct ឰ { }
	internal struct ឱ { }
	internal struct Interpreter { }
	internal struct Jbig2Stream { }
	internal struct SampledFunction { }
	internal struct ExponentialFunction { }
	internal struct StitchingFunction { }
	internal struct PostScriptFunction { }
	internal struct JpxStream { }
	internal struct ᡭ { }
}

internal partial class Module1
{
	internal unsafe static void TearDown(o* self)
	{
	}

	internal unsafe static void TearDown(bc* self)
	{
	}

	internal unsafe static void TearDown(y* self)
	{
	}

	internal unsafe static z* Construct(z* self)
	{
		return self;
	}

	// The copy constructor of each type that Module1's Copy helpers copy.
	internal unsafe static T* CopyConstruct<T>(T* self, T* other) where T : unmanaged
	{
		*self = *other;
		return self;
	}

	internal unsafe static SampledFunction* CopyConstruct(SampledFunction* self, uint flags, SampledFunction* other)
	{
		*self = *other;
		return self;
	}

	internal unsafe static void Append(ByteBuffer* self, byte* data, int length)
	{
	}

	internal unsafe static void SaveState(Interpreter* self)
	{
	}

	internal unsafe static void RestoreState(Interpreter* self)
	{
	}

	internal unsafe static int ᜁ(Block* first, Block* second)
	{
		return 0;
	}

	internal unsafe static int ᜂ(Block* first, Block* second)
	{
		return 0;
	}

	internal unsafe static int ReadBit(DctStream* self)
	{
		return -1;
	}
}
