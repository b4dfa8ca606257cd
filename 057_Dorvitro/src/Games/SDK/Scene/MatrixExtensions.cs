using Microsoft.Xna.Framework;

namespace Dorvitro.Games.SDK.Scene
{
	public static class MatrixExtensions
	{
		extension( Matrix matrix )
		{
			/// <summary>The rotation part of the transform, with scale and translation taken out.</summary>
			public Quaternion Rotation
			{
				get
				{
					matrix.Decompose( out _, out Quaternion rotation, out _ );
					return rotation;
				}
			}

			/// <summary>The scale part of the transform along each axis.</summary>
			public Vector3 Scale
			{
				get
				{
					matrix.Decompose( out Vector3 scale, out _, out _ );
					return scale;
				}
			}
		}
	}
}
