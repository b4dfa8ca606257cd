using ContentImporter;
using Microsoft.Xna.Framework;

namespace Shared.SDK.Asset
{
	/// <summary>Turns the values stored in layout files into MonoGame maths types.</summary>
	public static class AssetUtils
	{
		public static Vector2 Convert( this Float2 value )
		{
			return new Vector2( value.X, value.Y );
		}

		public static Matrix Convert( this Float4x4 m )
		{
			return new Matrix(
				m.M11, m.M12, m.M13, m.M14,
				m.M21, m.M22, m.M23, m.M24,
				m.M31, m.M32, m.M33, m.M34,
				m.M41, m.M42, m.M43, m.M44 );
		}
	}
}
