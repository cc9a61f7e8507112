/*
 * Supplies empty virtual hooks for derived owners to override: five static parts that receive the
 * shared type info, and five per-instance parts. PartsStaticInitialize and PartsInitialize call
 * their parts in fixed order from one to five, so a later part can rely on what an earlier one
 * added to TypeInfo. Nothing in this class calls these hooks or InitializeHandlerPool; the derived
 * class decides when.
 */
using System.Runtime.CompilerServices;
using Brinenia.Framework.Android.Runtime;
using Brinenia.Framework.My.Foundation;
using Brinenia.Framework;

namespace Brinenia.Framework
{
	[Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
	[Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
	internal class _PropertyOwnerBase
	{
		protected virtual void InitializeHandlerPool()
		{
		}

		/// <summary>
		/// An override that skips the base call drops all five static parts unless it calls them
		/// itself.
		/// </summary>
		protected virtual void PartsStaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
			Part1StaticInitialize(TypeInfo);
			Part2StaticInitialize(TypeInfo);
			Part3StaticInitialize(TypeInfo);
			Part4StaticInitialize(TypeInfo);
			Part5StaticInitialize(TypeInfo);
		}

		protected virtual void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
		}

		protected virtual void Part2StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
		}

		protected virtual void Part3StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
		}

		protected virtual void Part4StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
		}

		protected virtual void Part5StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
		}

		protected virtual void PartsInitialize()
		{
			Part1Initialize();
			Part2Initialize();
			Part3Initialize();
			Part4Initialize();
			Part5Initialize();
		}

		protected virtual void Part1Initialize()
		{
		}

		protected virtual void Part2Initialize()
		{
		}

		protected virtual void Part3Initialize()
		{
		}

		protected virtual void Part4Initialize()
		{
		}

		protected virtual void Part5Initialize()
		{
		}
	}
}
