// Stand-in for the math library Elements.Core (not in this repository): the vector, matrix,
// quaternion and color structs as plain data with component-wise equality.
using System;

namespace Elements.Core
{
	public partial interface IVector { }
	public partial interface IMatrix { }
	public partial interface IQuaternion { }

	public partial struct bool2 : IVector, IEquatable<bool2>
	{
		public bool x, y;
		public bool2(bool x, bool y) { this.x = x; this.y = y; }
		public bool Equals(bool2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is bool2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(bool2 a, bool2 b) => a.Equals(b);
		public static bool operator !=(bool2 a, bool2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct bool3 : IVector, IEquatable<bool3>
	{
		public bool x, y, z;
		public bool3(bool x, bool y, bool z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(bool3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is bool3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(bool3 a, bool3 b) => a.Equals(b);
		public static bool operator !=(bool3 a, bool3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct bool4 : IVector, IEquatable<bool4>
	{
		public bool x, y, z, w;
		public bool4(bool x, bool y, bool z, bool w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(bool4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is bool4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(bool4 a, bool4 b) => a.Equals(b);
		public static bool operator !=(bool4 a, bool4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct byte2 : IVector, IEquatable<byte2>
	{
		public byte x, y;
		public byte2(byte x, byte y) { this.x = x; this.y = y; }
		public bool Equals(byte2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is byte2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(byte2 a, byte2 b) => a.Equals(b);
		public static bool operator !=(byte2 a, byte2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct byte3 : IVector, IEquatable<byte3>
	{
		public byte x, y, z;
		public byte3(byte x, byte y, byte z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(byte3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is byte3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(byte3 a, byte3 b) => a.Equals(b);
		public static bool operator !=(byte3 a, byte3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct byte4 : IVector, IEquatable<byte4>
	{
		public byte x, y, z, w;
		public byte4(byte x, byte y, byte z, byte w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(byte4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is byte4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(byte4 a, byte4 b) => a.Equals(b);
		public static bool operator !=(byte4 a, byte4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct sbyte2 : IVector, IEquatable<sbyte2>
	{
		public sbyte x, y;
		public sbyte2(sbyte x, sbyte y) { this.x = x; this.y = y; }
		public bool Equals(sbyte2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is sbyte2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(sbyte2 a, sbyte2 b) => a.Equals(b);
		public static bool operator !=(sbyte2 a, sbyte2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct sbyte3 : IVector, IEquatable<sbyte3>
	{
		public sbyte x, y, z;
		public sbyte3(sbyte x, sbyte y, sbyte z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(sbyte3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is sbyte3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(sbyte3 a, sbyte3 b) => a.Equals(b);
		public static bool operator !=(sbyte3 a, sbyte3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct sbyte4 : IVector, IEquatable<sbyte4>
	{
		public sbyte x, y, z, w;
		public sbyte4(sbyte x, sbyte y, sbyte z, sbyte w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(sbyte4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is sbyte4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(sbyte4 a, sbyte4 b) => a.Equals(b);
		public static bool operator !=(sbyte4 a, sbyte4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct short2 : IVector, IEquatable<short2>
	{
		public short x, y;
		public short2(short x, short y) { this.x = x; this.y = y; }
		public bool Equals(short2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is short2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(short2 a, short2 b) => a.Equals(b);
		public static bool operator !=(short2 a, short2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct short3 : IVector, IEquatable<short3>
	{
		public short x, y, z;
		public short3(short x, short y, short z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(short3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is short3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(short3 a, short3 b) => a.Equals(b);
		public static bool operator !=(short3 a, short3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct short4 : IVector, IEquatable<short4>
	{
		public short x, y, z, w;
		public short4(short x, short y, short z, short w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(short4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is short4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(short4 a, short4 b) => a.Equals(b);
		public static bool operator !=(short4 a, short4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct ushort2 : IVector, IEquatable<ushort2>
	{
		public ushort x, y;
		public ushort2(ushort x, ushort y) { this.x = x; this.y = y; }
		public bool Equals(ushort2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is ushort2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(ushort2 a, ushort2 b) => a.Equals(b);
		public static bool operator !=(ushort2 a, ushort2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct ushort3 : IVector, IEquatable<ushort3>
	{
		public ushort x, y, z;
		public ushort3(ushort x, ushort y, ushort z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(ushort3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is ushort3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(ushort3 a, ushort3 b) => a.Equals(b);
		public static bool operator !=(ushort3 a, ushort3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct ushort4 : IVector, IEquatable<ushort4>
	{
		public ushort x, y, z, w;
		public ushort4(ushort x, ushort y, ushort z, ushort w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(ushort4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is ushort4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(ushort4 a, ushort4 b) => a.Equals(b);
		public static bool operator !=(ushort4 a, ushort4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct int2 : IVector, IEquatable<int2>
	{
		public int x, y;
		public int2(int x, int y) { this.x = x; this.y = y; }
		public bool Equals(int2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is int2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(int2 a, int2 b) => a.Equals(b);
		public static bool operator !=(int2 a, int2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct int3 : IVector, IEquatable<int3>
	{
		public int x, y, z;
		public int3(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(int3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is int3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(int3 a, int3 b) => a.Equals(b);
		public static bool operator !=(int3 a, int3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct int4 : IVector, IEquatable<int4>
	{
		public int x, y, z, w;
		public int4(int x, int y, int z, int w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(int4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is int4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(int4 a, int4 b) => a.Equals(b);
		public static bool operator !=(int4 a, int4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct uint2 : IVector, IEquatable<uint2>
	{
		public uint x, y;
		public uint2(uint x, uint y) { this.x = x; this.y = y; }
		public bool Equals(uint2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is uint2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(uint2 a, uint2 b) => a.Equals(b);
		public static bool operator !=(uint2 a, uint2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct uint3 : IVector, IEquatable<uint3>
	{
		public uint x, y, z;
		public uint3(uint x, uint y, uint z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(uint3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is uint3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(uint3 a, uint3 b) => a.Equals(b);
		public static bool operator !=(uint3 a, uint3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct uint4 : IVector, IEquatable<uint4>
	{
		public uint x, y, z, w;
		public uint4(uint x, uint y, uint z, uint w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(uint4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is uint4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(uint4 a, uint4 b) => a.Equals(b);
		public static bool operator !=(uint4 a, uint4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct long2 : IVector, IEquatable<long2>
	{
		public long x, y;
		public long2(long x, long y) { this.x = x; this.y = y; }
		public bool Equals(long2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is long2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(long2 a, long2 b) => a.Equals(b);
		public static bool operator !=(long2 a, long2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct long3 : IVector, IEquatable<long3>
	{
		public long x, y, z;
		public long3(long x, long y, long z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(long3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is long3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(long3 a, long3 b) => a.Equals(b);
		public static bool operator !=(long3 a, long3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct long4 : IVector, IEquatable<long4>
	{
		public long x, y, z, w;
		public long4(long x, long y, long z, long w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(long4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is long4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(long4 a, long4 b) => a.Equals(b);
		public static bool operator !=(long4 a, long4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct ulong2 : IVector, IEquatable<ulong2>
	{
		public ulong x, y;
		public ulong2(ulong x, ulong y) { this.x = x; this.y = y; }
		public bool Equals(ulong2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is ulong2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(ulong2 a, ulong2 b) => a.Equals(b);
		public static bool operator !=(ulong2 a, ulong2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct ulong3 : IVector, IEquatable<ulong3>
	{
		public ulong x, y, z;
		public ulong3(ulong x, ulong y, ulong z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(ulong3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is ulong3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(ulong3 a, ulong3 b) => a.Equals(b);
		public static bool operator !=(ulong3 a, ulong3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct ulong4 : IVector, IEquatable<ulong4>
	{
		public ulong x, y, z, w;
		public ulong4(ulong x, ulong y, ulong z, ulong w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(ulong4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is ulong4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(ulong4 a, ulong4 b) => a.Equals(b);
		public static bool operator !=(ulong4 a, ulong4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct float2 : IVector, IEquatable<float2>
	{
		public float x, y;
		public float2(float x, float y) { this.x = x; this.y = y; }
		public bool Equals(float2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is float2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(float2 a, float2 b) => a.Equals(b);
		public static bool operator !=(float2 a, float2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct float3 : IVector, IEquatable<float3>
	{
		public float x, y, z;
		public float3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(float3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is float3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(float3 a, float3 b) => a.Equals(b);
		public static bool operator !=(float3 a, float3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct float4 : IVector, IEquatable<float4>
	{
		public float x, y, z, w;
		public float4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(float4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is float4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(float4 a, float4 b) => a.Equals(b);
		public static bool operator !=(float4 a, float4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct double2 : IVector, IEquatable<double2>
	{
		public double x, y;
		public double2(double x, double y) { this.x = x; this.y = y; }
		public bool Equals(double2 other) => x.Equals(other.x) && y.Equals(other.y);
		public override bool Equals(object obj) => obj is double2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y);
		public static bool operator ==(double2 a, double2 b) => a.Equals(b);
		public static bool operator !=(double2 a, double2 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "]";
	}

	public partial struct double3 : IVector, IEquatable<double3>
	{
		public double x, y, z;
		public double3(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
		public bool Equals(double3 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
		public override bool Equals(object obj) => obj is double3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public static bool operator ==(double3 a, double3 b) => a.Equals(b);
		public static bool operator !=(double3 a, double3 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
	}

	public partial struct double4 : IVector, IEquatable<double4>
	{
		public double x, y, z, w;
		public double4(double x, double y, double z, double w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(double4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is double4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(double4 a, double4 b) => a.Equals(b);
		public static bool operator !=(double4 a, double4 b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct float2x2 : IMatrix, IEquatable<float2x2>
	{
		public float m00, m01, m10, m11;
		public float2x2(float m00, float m01, float m10, float m11) { this.m00 = m00; this.m01 = m01; this.m10 = m10; this.m11 = m11; }
		public bool Equals(float2x2 other) => m00.Equals(other.m00) && m01.Equals(other.m01) && m10.Equals(other.m10) && m11.Equals(other.m11);
		public override bool Equals(object obj) => obj is float2x2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(m00, m01, m10, m11);
		public static bool operator ==(float2x2 a, float2x2 b) => a.Equals(b);
		public static bool operator !=(float2x2 a, float2x2 b) => !a.Equals(b);
		public override string ToString() => "[" + m00 + "; " + m01 + "; " + m10 + "; " + m11 + "]";
	}

	public partial struct float3x3 : IMatrix, IEquatable<float3x3>
	{
		public float m00, m01, m02, m10, m11, m12, m20, m21, m22;
		public float3x3(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22) { this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m20 = m20; this.m21 = m21; this.m22 = m22; }
		public bool Equals(float3x3 other) => m00.Equals(other.m00) && m01.Equals(other.m01) && m02.Equals(other.m02) && m10.Equals(other.m10) && m11.Equals(other.m11) && m12.Equals(other.m12) && m20.Equals(other.m20) && m21.Equals(other.m21) && m22.Equals(other.m22);
		public override bool Equals(object obj) => obj is float3x3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(m00, m01, m02, m10, HashCode.Combine(m11, m12, m20, m21), HashCode.Combine(m22));
		public static bool operator ==(float3x3 a, float3x3 b) => a.Equals(b);
		public static bool operator !=(float3x3 a, float3x3 b) => !a.Equals(b);
		public override string ToString() => "[" + m00 + "; " + m01 + "; " + m02 + "; " + m10 + "; " + m11 + "; " + m12 + "; " + m20 + "; " + m21 + "; " + m22 + "]";
	}

	public partial struct float4x4 : IMatrix, IEquatable<float4x4>
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
		public float4x4(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23, float m30, float m31, float m32, float m33) { this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m03 = m03; this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m13 = m13; this.m20 = m20; this.m21 = m21; this.m22 = m22; this.m23 = m23; this.m30 = m30; this.m31 = m31; this.m32 = m32; this.m33 = m33; }
		public bool Equals(float4x4 other) => m00.Equals(other.m00) && m01.Equals(other.m01) && m02.Equals(other.m02) && m03.Equals(other.m03) && m10.Equals(other.m10) && m11.Equals(other.m11) && m12.Equals(other.m12) && m13.Equals(other.m13) && m20.Equals(other.m20) && m21.Equals(other.m21) && m22.Equals(other.m22) && m23.Equals(other.m23) && m30.Equals(other.m30) && m31.Equals(other.m31) && m32.Equals(other.m32) && m33.Equals(other.m33);
		public override bool Equals(object obj) => obj is float4x4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(m00, m01, m02, m03, HashCode.Combine(m10, m11, m12, m13), HashCode.Combine(m20, m21, m22, m23), HashCode.Combine(m30, m31, m32, m33));
		public static bool operator ==(float4x4 a, float4x4 b) => a.Equals(b);
		public static bool operator !=(float4x4 a, float4x4 b) => !a.Equals(b);
		public override string ToString() => "[" + m00 + "; " + m01 + "; " + m02 + "; " + m03 + "; " + m10 + "; " + m11 + "; " + m12 + "; " + m13 + "; " + m20 + "; " + m21 + "; " + m22 + "; " + m23 + "; " + m30 + "; " + m31 + "; " + m32 + "; " + m33 + "]";
	}

	public partial struct floatQ : IQuaternion, IEquatable<floatQ>
	{
		public float x, y, z, w;
		public floatQ(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(floatQ other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is floatQ other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(floatQ a, floatQ b) => a.Equals(b);
		public static bool operator !=(floatQ a, floatQ b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct double2x2 : IMatrix, IEquatable<double2x2>
	{
		public double m00, m01, m10, m11;
		public double2x2(double m00, double m01, double m10, double m11) { this.m00 = m00; this.m01 = m01; this.m10 = m10; this.m11 = m11; }
		public bool Equals(double2x2 other) => m00.Equals(other.m00) && m01.Equals(other.m01) && m10.Equals(other.m10) && m11.Equals(other.m11);
		public override bool Equals(object obj) => obj is double2x2 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(m00, m01, m10, m11);
		public static bool operator ==(double2x2 a, double2x2 b) => a.Equals(b);
		public static bool operator !=(double2x2 a, double2x2 b) => !a.Equals(b);
		public override string ToString() => "[" + m00 + "; " + m01 + "; " + m10 + "; " + m11 + "]";
	}

	public partial struct double3x3 : IMatrix, IEquatable<double3x3>
	{
		public double m00, m01, m02, m10, m11, m12, m20, m21, m22;
		public double3x3(double m00, double m01, double m02, double m10, double m11, double m12, double m20, double m21, double m22) { this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m20 = m20; this.m21 = m21; this.m22 = m22; }
		public bool Equals(double3x3 other) => m00.Equals(other.m00) && m01.Equals(other.m01) && m02.Equals(other.m02) && m10.Equals(other.m10) && m11.Equals(other.m11) && m12.Equals(other.m12) && m20.Equals(other.m20) && m21.Equals(other.m21) && m22.Equals(other.m22);
		public override bool Equals(object obj) => obj is double3x3 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(m00, m01, m02, m10, HashCode.Combine(m11, m12, m20, m21), HashCode.Combine(m22));
		public static bool operator ==(double3x3 a, double3x3 b) => a.Equals(b);
		public static bool operator !=(double3x3 a, double3x3 b) => !a.Equals(b);
		public override string ToString() => "[" + m00 + "; " + m01 + "; " + m02 + "; " + m10 + "; " + m11 + "; " + m12 + "; " + m20 + "; " + m21 + "; " + m22 + "]";
	}

	public partial struct double4x4 : IMatrix, IEquatable<double4x4>
	{
		public double m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
		public double4x4(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13, double m20, double m21, double m22, double m23, double m30, double m31, double m32, double m33) { this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m03 = m03; this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m13 = m13; this.m20 = m20; this.m21 = m21; this.m22 = m22; this.m23 = m23; this.m30 = m30; this.m31 = m31; this.m32 = m32; this.m33 = m33; }
		public bool Equals(double4x4 other) => m00.Equals(other.m00) && m01.Equals(other.m01) && m02.Equals(other.m02) && m03.Equals(other.m03) && m10.Equals(other.m10) && m11.Equals(other.m11) && m12.Equals(other.m12) && m13.Equals(other.m13) && m20.Equals(other.m20) && m21.Equals(other.m21) && m22.Equals(other.m22) && m23.Equals(other.m23) && m30.Equals(other.m30) && m31.Equals(other.m31) && m32.Equals(other.m32) && m33.Equals(other.m33);
		public override bool Equals(object obj) => obj is double4x4 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(m00, m01, m02, m03, HashCode.Combine(m10, m11, m12, m13), HashCode.Combine(m20, m21, m22, m23), HashCode.Combine(m30, m31, m32, m33));
		public static bool operator ==(double4x4 a, double4x4 b) => a.Equals(b);
		public static bool operator !=(double4x4 a, double4x4 b) => !a.Equals(b);
		public override string ToString() => "[" + m00 + "; " + m01 + "; " + m02 + "; " + m03 + "; " + m10 + "; " + m11 + "; " + m12 + "; " + m13 + "; " + m20 + "; " + m21 + "; " + m22 + "; " + m23 + "; " + m30 + "; " + m31 + "; " + m32 + "; " + m33 + "]";
	}

	public partial struct doubleQ : IQuaternion, IEquatable<doubleQ>
	{
		public double x, y, z, w;
		public doubleQ(double x, double y, double z, double w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public bool Equals(doubleQ other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object obj) => obj is doubleQ other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public static bool operator ==(doubleQ a, doubleQ b) => a.Equals(b);
		public static bool operator !=(doubleQ a, doubleQ b) => !a.Equals(b);
		public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
	}

	public partial struct color : IVector, IEquatable<color>
	{
		public float r, g, b, a;
		public color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public bool Equals(color other) => r.Equals(other.r) && g.Equals(other.g) && b.Equals(other.b) && a.Equals(other.a);
		public override bool Equals(object obj) => obj is color other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public static bool operator ==(color a, color b) => a.Equals(b);
		public static bool operator !=(color a, color b) => !a.Equals(b);
		public override string ToString() => "[" + r + "; " + g + "; " + b + "; " + a + "]";
	}

	public partial struct colorX : IVector, IEquatable<colorX>
	{
		public float r, g, b, a;
		public colorX(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public bool Equals(colorX other) => r.Equals(other.r) && g.Equals(other.g) && b.Equals(other.b) && a.Equals(other.a) && Profile == other.Profile;
		public override bool Equals(object obj) => obj is colorX other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public static bool operator ==(colorX a, colorX b) => a.Equals(b);
		public static bool operator !=(colorX a, colorX b) => !a.Equals(b);
		public override string ToString() => "[" + r + "; " + g + "; " + b + "; " + a + "]";
	}

	public partial struct color32 : IVector, IEquatable<color32>
	{
		public byte r, g, b, a;
		public color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public bool Equals(color32 other) => r.Equals(other.r) && g.Equals(other.g) && b.Equals(other.b) && a.Equals(other.a);
		public override bool Equals(object obj) => obj is color32 other && Equals(other);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public static bool operator ==(color32 a, color32 b) => a.Equals(b);
		public static bool operator !=(color32 a, color32 b) => !a.Equals(b);
		public override string ToString() => "[" + r + "; " + g + "; " + b + "; " + a + "]";
	}

}
