namespace TALLALIO
{
	/// <summary>
	/// Sealed helper class; its drawing helpers are in Misc.2.cs.
	/// </summary>
	public sealed partial class Misc
	{
		public Misc()
		{
		}
	}
}
