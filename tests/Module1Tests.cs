/*
 * Tests call Module1's helpers directly on raw memory by aiming each PdfObject or Color pointer at
 * one int local. Writing that int sets the value a helper reads, and reading it back shows what an
 * Init call wrote. Expected results are kept in parallel arrays and checked index by index.
 */
using ralnorio;
using Xunit;

public unsafe class Module1Tests
{
	[Fact]
	public void KindTagsMatchTheIsChecks()
	{
		int tag = 0;
		// The object is read and written through this int, so the test can later set a kind just
		// by assigning tag.
		PdfObject* obj = (PdfObject*)&tag;
		Module1.InitNull(obj);
		Assert.Equal(1, Module1.IsNull(obj));
		Assert.Equal(0, Module1.IsNumber(obj));
		Module1.InitError(obj);
		Assert.Equal(11, tag);
		// Adding the checks together asserts that none of them accepts the kind that InitError
		// writes.
		Assert.Equal(0, Module1.IsNull(obj) + Module1.IsBool(obj) + Module1.IsString(obj) + Module1.IsDict(obj));
		Module1.InitNone(obj);
		Assert.Equal(13, tag);
		Assert.Equal(0, Module1.IsNull(obj) + Module1.IsStream(obj) + Module1.IsArray(obj) + Module1.IsName(obj));
		// Tags 1 and 2 both count as numbers, but only tag 1 also counts as an integer.
		tag = 1;
		Assert.Equal(1, Module1.IsNumber(obj));
		Assert.Equal(1, Module1.IsInt(obj));
		tag = 2;
		Assert.Equal(1, Module1.IsNumber(obj));
		Assert.Equal(0, Module1.IsInt(obj));
	}

	[Fact]
	public void CheckTypeWidensI7AndI8AndRejectsI9()
	{
		int tag = 0;
		PdfObject* obj = (PdfObject*)&tag;
		// Each tag is checked against the values at the same index in i7 and i8. For example, tag
		// 7 passes I7 but fails I8, tag 1 fails I7 but passes I8, and every tag fails I9.
		int[] kinds = { 1, 2, 4, 7 };
		int[] i7 = { 0, 0, 1, 1 };
		int[] i8 = { 1, 1, 1, 0 };
		for (int i = 0; i < kinds.Length; i++)
		{
			tag = kinds[i];
			Assert.Equal(i7[i], Module1.CheckType(null, obj, ArgumentKind.I7));
			Assert.Equal(i8[i], Module1.CheckType(null, obj, ArgumentKind.I8));
			Assert.Equal(0, Module1.CheckType(null, obj, ArgumentKind.I9));
		}
	}

	[Fact]
	public void InverseMixColumnsGivesTheKnownColumn()
	{
		// The four bytes form one column. Each assertion takes one row of the multiplier matrix,
		// which is 14 11 13 9 shifted right one place per row, and XORs the products, since XOR is
		// addition in GF(2^8).
		byte a0 = 0x8e, a1 = 0x4d, a2 = 0xa1, a3 = 0xbc;
		Assert.Equal(0xdb, Module1.MultiplyBy14(a0) ^ Module1.MultiplyBy11(a1) ^ Module1.MultiplyBy13(a2) ^ Module1.MultiplyBy9(a3));
		Assert.Equal(0x13, Module1.MultiplyBy9(a0) ^ Module1.MultiplyBy14(a1) ^ Module1.MultiplyBy11(a2) ^ Module1.MultiplyBy13(a3));
		Assert.Equal(0x53, Module1.MultiplyBy13(a0) ^ Module1.MultiplyBy9(a1) ^ Module1.MultiplyBy14(a2) ^ Module1.MultiplyBy11(a3));
		Assert.Equal(0x45, Module1.MultiplyBy11(a0) ^ Module1.MultiplyBy13(a1) ^ Module1.MultiplyBy9(a2) ^ Module1.MultiplyBy14(a3));
	}

	[Fact]
	public void Md5StepMixesWrapsAndRotates()
	{
		// F picks d (0x100) where b is clear; the sum 0xF0000110 rotated left by 4 is 0x110F, plus b.
		Assert.Equal(0x1110u, Module1.Md5RoundF(0xF0000000u, 1u, 0x10u, 0x100u, 0x0Fu, 4u, 1u));
	}

	[Fact]
	public void IntegerPowerTakesNegativeAndZeroExponents()
	{
		// A negative exponent gives the reciprocal, so 2 to the power -3 is 1/8 = 0.125. Exponent
		// zero gives 1 for any base.
		Assert.Equal(0.125, Module1.IntegerPower(2.0, -3));
		Assert.Equal(1.0, Module1.IntegerPower(7.5, 0));
	}

	[Fact]
	public void FixedPointAndGrayClamp()
	{
		// 0.5 becomes 32768, so values are scaled by 65536, and -1.5 becomes -98304, so the sign
		// is kept.
		Assert.Equal(32768, Module1.ToFixedPoint(0.5));
		Assert.Equal(-98304, Module1.ToFixedPoint(-1.5));
		// Gray is clamped to 0 through 65536: -5 rises to 0, 70000 drops to 65536, and 30000
		// passes through unchanged.
		int[] colors = { -5, 30000, 70000 };
		int[] grays = { 0, 30000, 65536 };
		for (int i = 0; i < colors.Length; i++)
		{
			int color = colors[i];
			int gray;
			Module1.GetGray((DeviceGrayColorSpace*)null, (Color*)&color, &gray);
			Assert.Equal(grays[i], gray);
		}
	}
}
