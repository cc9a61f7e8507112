/*
 * Sets up the model's property handler pool: the parameterless override creates a pool whose Owner
 * is this model, and the private overload stores it in a field and passes it to the base class.
 */
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;
using System.Runtime.CompilerServices;

namespace BeldaZa
{
	internal sealed partial class MainModel : ModelBase, IMainModel
	{
		private _IPropertyHandlerPool_ PropertyHandlerPool;

		private void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
		{
			this.PropertyHandlerPool = PropertyHandlerPool;
			base.InitializeHandlerPool(PropertyHandlerPool);
		}

		protected override void InitializeHandlerPool()
		{
			InitializeHandlerPool(new _PropertyHandlerPool_
			{
				Owner = this
			});
		}
	}
}
