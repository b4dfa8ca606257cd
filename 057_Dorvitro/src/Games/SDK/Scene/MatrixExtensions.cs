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
		}
	}
}
