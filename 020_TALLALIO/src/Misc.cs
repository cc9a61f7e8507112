namespace TALLALIO
{
	/// <summary>
	/// Empty sealed class with only a public parameterless constructor.
	/// </summary>
	public sealed class Misc
	{
		public Misc()
		{
		}
	}
}
