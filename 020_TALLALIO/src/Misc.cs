namespace TALLALIO
{
	/// <summary>
	/// Sealed helper class; its drawing helpers are in Misc.PeakSpectrumClipPath.cs.
	/// </summary>
	public sealed partial class Misc
	{
		public Misc()
		{
		}
	}
}
