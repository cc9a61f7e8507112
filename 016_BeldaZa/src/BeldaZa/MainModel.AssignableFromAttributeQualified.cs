#pragma warning disable 109

namespace BeldaZa
{
    [global::Brinenia.Framework.IsAssignableFrom(typeof(global::Brinenia.Framework.IPropertyOwner), typeof(global::BeldaZa.IMainModel), false)]
    internal sealed partial class MainModel : global::GALTAVIA.ModelBase, global::BeldaZa.IMainModel
    {
    }
}
