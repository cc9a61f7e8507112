/*
 * Extends UserParamViewModel without declaring any bindable properties of its own. During static
 * type setup it re-indexes the inherited property list by name. It also gives the framework a
 * factory instance and a handler pool whose callbacks take EQViewModel as the sender. Control
 * enters through the parameterless InitializeHandlerPool override, which builds the pool and
 * passes it through the typed overload so both this class and the base hold it.
 */
using Brinenia.Framework;
using System;
using System.Linq;

using IPropertyOwner = Brinenia.Framework.IPropertyOwner;
using CancelEventHandler = System.ComponentModel.CancelEventHandler;
using System.Windows;
using System.ComponentModel;
using Windows.Foundation;

using Exception = System.Exception;

namespace GALTAVIA
{
    partial class EQViewModel : UserParamViewModel
    {
        /// <summary>
        /// Pool reference typed for EQViewModel, assigned in InitializeHandlerPool alongside the
        /// base's own wider-typed copy.
        /// </summary>
        protected EQViewModel._IPropertyHandlerPool_ PropertyHandlerPool;
        
        public EQViewModel()
        {
        }
        
        /// <summary>
        /// Hands back a new EQViewModel rather than a clone, so no state of this instance carries
        /// over.
        /// </summary>
        public override IPropertyOwner CreateInstance()
        {
            return new EQViewModel();
        }
        
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);

            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count)
            {
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count;
            }

            // Rebuilds the name map over every property, inherited ones included; if two share a
            // name, the later entry in the list wins.
            foreach (var Property in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[Property.Name] = Property;
            }
        }
        
        protected void InitializeHandlerPool(EQViewModel._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            // Stores the typed reference first, then passes the same object on to the base
            // overload.
            this.PropertyHandlerPool = PropertyHandlerPool;

            base.InitializeHandlerPool(PropertyHandlerPool);
        }
        
        protected override void InitializeHandlerPool()
        {
            // Owner is set in the initializer, so the pool already knows its view model when the
            // base receives it.
            InitializeHandlerPool(new _PropertyHandlerPool_<EQViewModel>() { Owner = this });
        }
        
        protected override void Part1Initialize()
        {
            base.Part1Initialize();
        }

        /// <summary>
        /// Both methods only narrow the handler's sender type to EQViewModel and return the base
        /// result unchanged.
        /// </summary>
        protected class _PropertyHandlerPool_<TOwner> : UserParamViewModel._PropertyHandlerPool_<TOwner>, EQViewModel._IPropertyHandlerPool_
            where TOwner : EQViewModel
        {
            public int FindCallback(ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<EQViewModel, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }
        
            public int Add(ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<EQViewModel, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter, Brinenia.Framework.CallbackAddPosition AddPosition = Brinenia.Framework.CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }
    }
}
