using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	[IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
	internal sealed partial class MainModel : ModelBase, IMainModel
	{
	}
}
