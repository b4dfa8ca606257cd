namespace Dorvitro.Module.CardGame
{
	/// <summary>
	/// A chip type: a base value shown as a pre-built pile of stackHeight chips, so the pile is worth
	/// base value times height (e.g. three 25 chips are 75). The default chip is worth nothing.
	/// </summary>
	public class Chip
	{
		private readonly string m_MeshName;
		private readonly int m_StackHeight;
		private readonly float m_BaseValue;

		public Chip()
		{
		}

		public Chip( string meshName, int stackHeight, float baseValue )
		{
			m_MeshName = meshName;
			m_StackHeight = stackHeight;
			m_BaseValue = baseValue;
		}

		public string GetMeshName() => m_MeshName;
		public int GetStackHeight() => m_StackHeight;
		public float GetBaseValue() => m_BaseValue;
		public float GetStackValue() => m_BaseValue * m_StackHeight;
	}
}
