// Plain stand-in for the rest of the PDF engine that Module1 belongs to. That engine is not
// rebuilt: these are only the types and functions that Module1 names (../shared/engine-gaps.md),
// as empty structs, enums with the members Module1 uses, and functions that do nothing real.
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
	internal struct ab { }
	internal struct ac { }
	internal struct ae { }
	internal struct aj { }
	internal struct ak { }
	internal struct al { }
	internal struct an { }
	internal struct ap { }
	internal struct bc { }
	internal struct bz { }
	internal struct ca { }
	internal struct cb { }
	internal struct cc { }
	internal struct cd { }
	internal struct cg { }
	internal struct ch { }
	internal struct ci { }
	internal struct cn { }
	internal struct cr { }
	internal struct o { }
	internal struct p { }
	internal struct q { }
	internal struct r { }
	internal struct s { }
	internal struct t { }
	internal struct u { }
	internal struct v { }
	internal struct w { }
	internal struct x { }
	internal struct y { }
	internal struct z { }
	internal struct ᜄ { }
	internal struct ᜊ { }
	internal struct ᜦ { }
	internal struct ᜧ { }
	internal struct ᜨ { }
	internal struct ᜩ { }
	internal struct ᜫ { }
	internal struct ᜭ { }
	internal struct ᜯ { }
	internal struct ᝀ { }
	internal struct ᝁ { }
	internal struct ᝂ { }
	internal struct ᝄ { }
	internal struct ᝅ { }
	internal struct ᝆ { }
	internal struct ᝈ { }
	internal struct ᝉ { }
	internal struct ᝊ { }
	internal struct ᝋ { }
	internal struct ᝌ { }
	internal struct ᝍ { }
	internal struct ᝐ { }
	internal struct ᝠ { }
	internal struct ᝡ { }
	internal struct ᝢ { }
	internal struct ᝤ { }
	internal struct ᝥ { }
	internal struct ᝩ { }
	internal struct ᝪ { }
	internal struct ᝫ { }
	internal struct ᝬ { }
	internal struct ᝮ { }
	internal struct ᝰ { }
	internal struct ភ { }
	internal struct វ { }
	internal struct ស { }
	internal struct ហ { }
	internal struct ឰ { }
	internal struct ឱ { }
	internal struct ឳ { }
	internal struct ᠿ { }
	internal struct ᡄ { }
	internal struct ᡆ { }
	internal struct ᡇ { }
	internal struct ᡈ { }
	internal struct ᡝ { }
	internal struct ᡭ { }
}

internal partial class Module1
{
	internal unsafe static void ᜁ(o* self)
	{
	}

	internal unsafe static void ᜁ(bc* self)
	{
	}

	internal unsafe static void ᜀ(y* self)
	{
	}

	internal unsafe static z* ᜁ(z* self)
	{
		return self;
	}

	// The copy constructor of each type that Module1's Copy helpers copy.
	internal unsafe static T* ᜀ<T>(T* self, T* other) where T : unmanaged
	{
		*self = *other;
		return self;
	}

	internal unsafe static ᡄ* ᜀ(ᡄ* self, uint flags, ᡄ* other)
	{
		*self = *other;
		return self;
	}

	internal unsafe static void ᜀ(x* self, byte* data, int length)
	{
	}

	internal unsafe static void ᜂ(ឳ* self)
	{
	}

	internal unsafe static void ᜄ(ឳ* self)
	{
	}

	internal unsafe static int ᜁ(ស* first, ស* second)
	{
		return 0;
	}

	internal unsafe static int ᜂ(ស* first, ស* second)
	{
		return 0;
	}

	internal unsafe static int ᜊ(ᝉ* self)
	{
		return -1;
	}
}
